// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.Utils.Animation
{
    public enum ClockEffectOptions
    {
        Clockwise,
        Counterclockwise,
        Wedge,
    }
    public partial class ClockTransition : global::DevExpress.Utils.Animation.ITransitionAnimator
    {
        private global::DevExpress.Utils.Animation.ClockTransitionParameters _parameters;
        public virtual global::DevExpress.Utils.Animation.ClockTransitionParameters Parameters { get => _parameters ??= new global::DevExpress.Utils.Animation.ClockTransitionParameters(); set => _parameters = value; }
    }
    public partial class ClockTransitionParameters
    {
        public virtual global::DevExpress.Utils.Animation.ClockEffectOptions EffectOptions { get; set; }
        public virtual int FrameInterval { get; set; }
        public virtual bool Inward { get; set; }
        public virtual bool UnCover { get; set; }
        public virtual bool Vertical { get; set; }
    }
    public partial class CombTransition : global::DevExpress.Utils.Animation.ITransitionAnimator
    {
        private global::DevExpress.Utils.Animation.Parameters _parameters;
        public virtual global::DevExpress.Utils.Animation.Parameters Parameters { get => _parameters ??= new global::DevExpress.Utils.Animation.Parameters(); set => _parameters = value; }
    }
    public enum CoverEffectOptions
    {
        FromBottom,
        FromBottomLeft,
        FromBottomRight,
        FromLeft,
        FromRight,
        FromTop,
        FromTopLeft,
        FromTopRight,
    }
    public partial class CoverTransition : global::DevExpress.Utils.Animation.ITransitionAnimator
    {
        private global::DevExpress.Utils.Animation.CoverTransitionParameters _parameters;
        public virtual global::DevExpress.Utils.Animation.CoverTransitionParameters Parameters { get => _parameters ??= new global::DevExpress.Utils.Animation.CoverTransitionParameters(); set => _parameters = value; }
    }
    public partial class CoverTransitionParameters
    {
        public virtual global::DevExpress.Utils.Animation.CoverEffectOptions EffectOptions { get; set; }
        public virtual int FrameInterval { get; set; }
        public virtual bool Inward { get; set; }
        public virtual bool UnCover { get; set; }
        public virtual bool Vertical { get; set; }
    }
    public partial class CustomTransitionEventArgs : global::System.EventArgs
    {
        public virtual global::DevExpress.Utils.Animation.ITransitionAnimator TransitionType { get; set; }
    }
    public delegate void CustomTransitionEventHandler(global::DevExpress.Utils.Animation.ITransition transition, global::DevExpress.Utils.Animation.CustomTransitionEventArgs e);
    public partial class DissolveTransition : global::DevExpress.Utils.Animation.ITransitionAnimator
    {
        private global::DevExpress.Utils.Animation.Parameters _parameters;
        public virtual global::DevExpress.Utils.Animation.Parameters Parameters { get => _parameters ??= new global::DevExpress.Utils.Animation.Parameters(); set => _parameters = value; }
    }
    public partial class FadeTransition : global::DevExpress.Utils.Animation.ITransitionAnimator
    {
    }
    public partial interface IPushAnimationParameters
    {
        global::DevExpress.Utils.Animation.PushEffectOptions EffectOptions { get; set; }
    }
    public partial interface ITransition
    {
    }
    public partial interface ITransitionAnimator
    {
    }
    public partial class Parameters
    {
        public virtual global::DevExpress.Utils.Animation.PushEffectOptions EffectOptions { get; set; }
        public virtual int FrameInterval { get; set; }
        public virtual bool Inward { get; set; }
        public virtual bool UnCover { get; set; }
        public virtual bool Vertical { get; set; }
    }
    public enum PushEffectOptions
    {
        FromBottom,
        FromLeft,
        FromRight,
        FromTop,
    }
    public partial class PushTransition : global::DevExpress.Utils.Animation.ITransitionAnimator
    {
        private global::DevExpress.Utils.Animation.Parameters _parameters;
        public virtual global::DevExpress.Utils.Animation.Parameters Parameters { get => _parameters ??= new global::DevExpress.Utils.Animation.Parameters(); set => _parameters = value; }
    }
    public enum ShapeEffectOptions
    {
        Circle,
        Cross,
        Diamond,
        Plus,
    }
    public partial class ShapeTransition : global::DevExpress.Utils.Animation.ITransitionAnimator
    {
        private global::DevExpress.Utils.Animation.ShapeTransitionParameters _parameters;
        public virtual global::DevExpress.Utils.Animation.ShapeTransitionParameters Parameters { get => _parameters ??= new global::DevExpress.Utils.Animation.ShapeTransitionParameters(); set => _parameters = value; }
    }
    public partial class ShapeTransitionParameters
    {
        public virtual global::DevExpress.Utils.Animation.ShapeEffectOptions EffectOptions { get; set; }
        public virtual int FrameInterval { get; set; }
        public virtual bool Inward { get; set; }
        public virtual bool UnCover { get; set; }
        public virtual bool Vertical { get; set; }
    }
    public partial class SlideFadeTransition : global::DevExpress.Utils.Animation.ITransitionAnimator
    {
        public virtual object Parameters { get; set; }
    }
    public partial class Transition
    {
        private global::DevExpress.XtraTab.XtraTabControl _control;
        public virtual global::DevExpress.XtraTab.XtraTabControl Control { get => _control ??= new global::DevExpress.XtraTab.XtraTabControl(); set => _control = value; }
        private global::DevExpress.Utils.Animation.PushTransition _transitionType;
        public virtual global::DevExpress.Utils.Animation.PushTransition TransitionType { get => _transitionType ??= new global::DevExpress.Utils.Animation.PushTransition(); set => _transitionType = value; }
    }
    public partial class TransitionManager
    {
        /// <summary>
        /// This stub never raises it; DevExpress raises it before a transition runs, so a handler
        /// can swap the animator.
        /// </summary>
        public event global::DevExpress.Utils.Animation.CustomTransitionEventHandler CustomTransition;
        /// <summary>
        /// The body is empty, so no animation plays; in DevExpress, EndTransition animates from the
        /// image that StartTransition captured.
        /// </summary>
        public virtual void EndTransition() {  }
        /// <summary>
        /// The body is empty; in DevExpress it captures the control's current look before the
        /// change.
        /// </summary>
        public virtual void StartTransition(global::DevExpress.XtraTab.XtraTabControl p0) {  }
        private global::DevExpress.Utils.Animation.Transitions _transitions;
        public virtual global::DevExpress.Utils.Animation.Transitions Transitions { get => _transitions ??= new global::DevExpress.Utils.Animation.Transitions(); set => _transitions = value; }
    }
    public partial class Transitions
    {
        /// <summary>
        /// The body is empty, so each added Transition is dropped and the collection stays empty;
        /// the DevExpress collection keeps its items.
        /// </summary>
        public virtual void Add(global::DevExpress.Utils.Animation.Transition p0) {  }
    }
}
