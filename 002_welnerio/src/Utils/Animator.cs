/*
 * Builds a fixed pool of DevExpress transition animators and hands out a random one on request.
 * Each transition in the pool is set to one direction or variant. The constructor creates every
 * transition object once and appends them to a list in a set order. GetRandomEffect then draws an
 * index from the static Random that all instances share. Each Animator keeps its own list, and a
 * pick returns the pooled object itself, so repeated calls can return the same animator instance.
 */
using DevExpress.Utils.Animation;
using System;
using System.Collections.Generic;

namespace welnerio.Utils
{
    public class Animator
    {
        /// <summary>
        /// Shared by all Animator instances, so every pick in the process draws from one sequence
        /// of numbers.
        /// </summary>
        static Random rnd = new Random();
        /// <summary>
        /// Process-wide setting, false until some code sets it; GetRandomEffect does not consult
        /// it.
        /// </summary>
        public static bool EnableEffects = false;
        
        /// <summary>
        /// Holds the configured transitions in the order they are added at the end of the
        /// constructor. GetRandomEffect indexes straight into this list, so the list's count and
        /// the range used there must stay equal.
        /// </summary>
        List<ITransitionAnimator> Transitions;
        /// <summary>
        /// Each variant is a separate object even when only one option differs, because the options
        /// live on that object's Parameters. Sharing one object would let the last assignment win
        /// for every entry.
        /// </summary>
        public Animator()
        {
            Transitions = new List<ITransitionAnimator>();

            // One push transition per edge; the slide-fade group below reuses the same four
            // PushEffectOptions directions.
            PushTransition p_FromBottom = new PushTransition();
            p_FromBottom.Parameters.EffectOptions = PushEffectOptions.FromBottom;

            PushTransition p_FromLeft = new PushTransition();
            p_FromLeft.Parameters.EffectOptions = PushEffectOptions.FromLeft;

            PushTransition p_FromRight = new PushTransition();
            p_FromRight.Parameters.EffectOptions = PushEffectOptions.FromRight;

            PushTransition p_FromTop = new PushTransition();
            p_FromTop.Parameters.EffectOptions = PushEffectOptions.FromTop;

            // The fade keeps every parameter at its default.
            FadeTransition fadeTransition = new FadeTransition();
            
            DissolveTransition dissolveTransition = new DissolveTransition();
            // Only the dissolve sets FrameInterval; every other transition keeps the library's
            // default for it.
            dissolveTransition.Parameters.FrameInterval = 5000;

            ShapeTransition shapeCircle = new ShapeTransition();
            shapeCircle.Parameters.EffectOptions = ShapeEffectOptions.Circle;

            ShapeTransition shapeCross = new ShapeTransition();
            shapeCross.Parameters.EffectOptions = ShapeEffectOptions.Cross;

            ShapeTransition shapeDiamond = new ShapeTransition();
            shapeDiamond.Parameters.EffectOptions = ShapeEffectOptions.Diamond;

            ShapeTransition shapePlus = new ShapeTransition();
            shapePlus.Parameters.EffectOptions = ShapeEffectOptions.Plus;

            ClockTransition clockClockwise = new ClockTransition();
            clockClockwise.Parameters.EffectOptions = ClockEffectOptions.Clockwise;

            ClockTransition clockCounterclockwise = new ClockTransition();
            clockCounterclockwise.Parameters.EffectOptions = ClockEffectOptions.Counterclockwise;

            ClockTransition clockWedge = new ClockTransition();
            clockWedge.Parameters.EffectOptions = ClockEffectOptions.Wedge;

            // The Parameters are cast to IPushAnimationParameters to set a PushEffectOptions
            // direction on the slide-fade.
            SlideFadeTransition sfBrirovioBottom = new SlideFadeTransition();
            ((IPushAnimationParameters)sfBrirovioBottom.Parameters).EffectOptions = PushEffectOptions.FromBottom;

            SlideFadeTransition sfBrirovioLeft = new SlideFadeTransition();
            ((IPushAnimationParameters)sfBrirovioLeft.Parameters).EffectOptions = PushEffectOptions.FromLeft;

            SlideFadeTransition sfBrirovioRight = new SlideFadeTransition();
            ((IPushAnimationParameters)sfBrirovioRight.Parameters).EffectOptions = PushEffectOptions.FromRight;

            SlideFadeTransition sfBrirovioTop = new SlideFadeTransition();
            ((IPushAnimationParameters)sfBrirovioTop.Parameters).EffectOptions = PushEffectOptions.FromTop;

            // Eight cover transitions, one per edge and corner; the Uncover group below repeats
            // the same eight directions.
            CoverTransition ctrBrirovioBottom = new CoverTransition();
            ctrBrirovioBottom.Parameters.EffectOptions = CoverEffectOptions.FromBottom;

            CoverTransition ctrBrirovioBottomLeft = new CoverTransition();
            ctrBrirovioBottomLeft.Parameters.EffectOptions = CoverEffectOptions.FromBottomLeft;

            CoverTransition ctrBrirovioBottomRight = new CoverTransition();
            ctrBrirovioBottomRight.Parameters.EffectOptions = CoverEffectOptions.FromBottomRight;

            CoverTransition ctrBrirovioLeft = new CoverTransition();
            ctrBrirovioLeft.Parameters.EffectOptions = CoverEffectOptions.FromLeft;

            CoverTransition ctrBrirovioRight = new CoverTransition();
            ctrBrirovioRight.Parameters.EffectOptions = CoverEffectOptions.FromRight;

            CoverTransition ctrBrirovioTop = new CoverTransition();
            ctrBrirovioTop.Parameters.EffectOptions = CoverEffectOptions.FromTop;

            CoverTransition ctrBrirovioTopLeft = new CoverTransition();
            ctrBrirovioTopLeft.Parameters.EffectOptions = CoverEffectOptions.FromTopLeft;

            CoverTransition ctrBrirovioTopRight = new CoverTransition();
            ctrBrirovioTopRight.Parameters.EffectOptions = CoverEffectOptions.FromTopRight;

            // The horizontal combs leave Vertical at its default and set only Inward.
            CombTransition ctrBrirovioCombInHorizental = new CombTransition();
            ctrBrirovioCombInHorizental.Parameters.Inward = true;

            CombTransition ctrBrirovioCombOutHorizental = new CombTransition();
            // Set to false, so the "Out" comb animates outward, unlike the inward comb.
            ctrBrirovioCombOutHorizental.Parameters.Inward = false;

            CombTransition ctrBrirovioCombInVertical = new CombTransition();
            ctrBrirovioCombInVertical.Parameters.Inward = true;
            ctrBrirovioCombInVertical.Parameters.Vertical = true;

            // The vertical combs differ only in Inward, so the In and Out variants comb in
            // opposite directions.
            CombTransition ctrBrirovioCombOutVertical = new CombTransition();
            ctrBrirovioCombOutVertical.Parameters.Inward = false;
            ctrBrirovioCombOutVertical.Parameters.Vertical = true;

            // Same eight directions as the cover group, with UnCover set to true, so each entry
            // here pairs with one cover entry above.
            CoverTransition ctrBrirovioBottomUncover = new CoverTransition();
            ctrBrirovioBottomUncover.Parameters.EffectOptions = CoverEffectOptions.FromBottom;
            ctrBrirovioBottomUncover.Parameters.UnCover = true;

            CoverTransition ctrBrirovioBottomLeftUncover = new CoverTransition();
            ctrBrirovioBottomLeftUncover.Parameters.EffectOptions = CoverEffectOptions.FromBottomLeft;
            ctrBrirovioBottomLeftUncover.Parameters.UnCover = true;

            CoverTransition ctrBrirovioBottomRightUncover = new CoverTransition();
            ctrBrirovioBottomRightUncover.Parameters.EffectOptions = CoverEffectOptions.FromBottomRight;
            ctrBrirovioBottomRightUncover.Parameters.UnCover = true;

            CoverTransition ctrBrirovioLeftUncover = new CoverTransition();
            ctrBrirovioLeftUncover.Parameters.EffectOptions = CoverEffectOptions.FromLeft;
            ctrBrirovioLeftUncover.Parameters.UnCover = true;

            CoverTransition ctrBrirovioRightUncover = new CoverTransition();
            ctrBrirovioRightUncover.Parameters.EffectOptions = CoverEffectOptions.FromRight;
            ctrBrirovioRightUncover.Parameters.UnCover = true;

            CoverTransition ctrBrirovioTopUncover = new CoverTransition();
            ctrBrirovioTopUncover.Parameters.EffectOptions = CoverEffectOptions.FromTop;
            ctrBrirovioTopUncover.Parameters.UnCover = true;

            CoverTransition ctrBrirovioTopLeftUncover = new CoverTransition();
            ctrBrirovioTopLeftUncover.Parameters.EffectOptions = CoverEffectOptions.FromTopLeft;
            ctrBrirovioTopLeftUncover.Parameters.UnCover = true;

            CoverTransition ctrBrirovioTopRightUncover = new CoverTransition();
            ctrBrirovioTopRightUncover.Parameters.EffectOptions = CoverEffectOptions.FromTopRight;
            ctrBrirovioTopRightUncover.Parameters.UnCover = true;



            // The order of adding fixes each index: pushes 0-3, fade 4, dissolve 5, shapes 6-9,
            // clocks 10-12, slide-fades 13-16, covers 17-24, combs 25-28 and uncovers 29-36, which
            // makes 37 entries.
            Transitions.Add(p_FromBottom);
            Transitions.Add(p_FromLeft);
            Transitions.Add(p_FromRight);
            Transitions.Add(p_FromTop);
            Transitions.Add(fadeTransition);
            Transitions.Add(dissolveTransition);
            Transitions.Add(shapeCircle);
            Transitions.Add(shapeCross);
            Transitions.Add(shapeDiamond);
            Transitions.Add(shapePlus);
            Transitions.Add(clockClockwise);
            Transitions.Add(clockCounterclockwise);
            Transitions.Add(clockWedge);
            Transitions.Add(sfBrirovioBottom);
            Transitions.Add(sfBrirovioLeft);
            Transitions.Add(sfBrirovioRight);
            Transitions.Add(sfBrirovioTop);
            Transitions.Add(ctrBrirovioBottom);
            Transitions.Add(ctrBrirovioBottomLeft);
            Transitions.Add(ctrBrirovioBottomRight);
            Transitions.Add(ctrBrirovioLeft);
            Transitions.Add(ctrBrirovioRight);
            Transitions.Add(ctrBrirovioTop);
            Transitions.Add(ctrBrirovioTopLeft);
            Transitions.Add(ctrBrirovioTopRight);
            Transitions.Add(ctrBrirovioCombInHorizental);
            Transitions.Add(ctrBrirovioCombOutHorizental);
            Transitions.Add(ctrBrirovioCombInVertical);
            Transitions.Add(ctrBrirovioCombOutVertical);

            Transitions.Add(ctrBrirovioBottomUncover);
            Transitions.Add(ctrBrirovioBottomLeftUncover);
            Transitions.Add(ctrBrirovioBottomRightUncover);
            Transitions.Add(ctrBrirovioLeftUncover);
            Transitions.Add(ctrBrirovioRightUncover);
            Transitions.Add(ctrBrirovioTopUncover);
            Transitions.Add(ctrBrirovioTopLeftUncover);
            Transitions.Add(ctrBrirovioTopRightUncover);

        }

        /// <summary>
        /// Returns one of the pooled instances, not a new one, so a caller that changes its
        /// parameters changes them for later picks too.
        /// </summary>
        public ITransitionAnimator GetRandomEffect()
        {
            // Next excludes its upper bound, so r runs from 0 to 36, matching the 37 list indices,
            // and each transition has a 1 in 37 chance. Adding or removing a transition means
            // changing 37 as well. Otherwise the index can go out of range, or some entries can
            // never be picked.
            int r = rnd.Next(0, 37);

            return Transitions[r];
        }
    }

}
