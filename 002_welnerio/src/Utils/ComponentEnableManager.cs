/*
 * Temporarily disables a group of registered objects and later restores them. Objects are found by
 * reflection on a public bool Enabled property, so any type can be registered, and types without
 * such a property are left alone. Disable records each object's state before clearing it. Enable
 * puts those records back and then discards them, while Enable(bool) forces one value on every
 * object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace welnerio.Utils
{
    public class ComponentEnableManager
    {
        private List<object> controls;
        private Dictionary<object, bool> enableStates;
        public ComponentEnableManager()
        {
            controls = new List<object>();
        }
        /// <summary>
        /// Accepts any objects, but each must be non-null, because Disable and Enable call GetType
        /// on it.
        /// </summary>
        public void AddComponents(params object[] args)
        {
            foreach (object c in args)
            {
                controls.Add(c);
            }
        }

        public void Disable()
        {
            // Kept until Enable, so a second Disable before Enable keeps the earlier state.
            if (enableStates == null)
                enableStates = new Dictionary<Object, bool>();

            foreach (object c in controls)
            {
                // GetProperty returns null for a type with no Enabled property; such an object
                // is skipped.
                var prop = c.GetType().GetProperty("Enabled");

                if (prop != null && prop.PropertyType == typeof(bool))
                {
                    if (!enableStates.ContainsKey(c))
                        enableStates.Add(c, (bool)prop.GetValue(c, null));
                    prop.SetValue(c, false, null);
                }
            }
            // Lets pending window messages run so the disabled look is painted before the method
            // returns.
            Application.DoEvents();
        }
        public void Enable()
        {
            foreach (object c in controls)
            {
                var prop = c.GetType().GetProperty("Enabled");
                if (prop != null && prop.PropertyType == typeof(bool))
                {
                    try
                    {
                        // Objects with no recorded state fail this lookup, for example objects
                        // added after Disable or any object when Disable never ran. The empty
                        // catch then leaves those objects unchanged.
                        prop.SetValue(c, enableStates[c], null);
                    } catch { }
                }
            }
            // Clearing the record lets the next Disable capture fresh states.
            enableStates = null;
            Application.DoEvents();
        }
        /// <summary>
        /// Sets every object to the given value without touching any saved states, so a later
        /// Enable() can still restore them.
        /// </summary>
        public void Enable(bool Enabled)
        {
            foreach (object c in controls)
            {
                var prop = c.GetType().GetProperty("Enabled");
                if (prop != null && prop.PropertyType == typeof(bool))
                {
                    try
                    {
                        prop.SetValue(c, Enabled, null);
                    } catch { }
                }
            }

            Application.DoEvents();
        }
    }


}
