// Stand-in for the outside "Transitions" animation library (Transitions.Transition and
// Transitions.TransitionType_EaseInEaseOut), which no package registry serves. It offers only what
// the program calls: add() then run() on int properties with an ease-in-ease-out curve.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Transitions
{
    public class TransitionType_EaseInEaseOut
    {
        public int TransitionTime { get; private set; }

        public TransitionType_EaseInEaseOut(int iTransitionTime)
        {
            TransitionTime = iTransitionTime;
        }
    }

    public class Transition
    {
        private class Target
        {
            public object Obj;
            public PropertyInfo Property;
            public int From;
            public int To;
        }

        private readonly int _ms;
        private readonly List<Target> _targets = new List<Target>();

        public Transition(TransitionType_EaseInEaseOut type)
        {
            _ms = type.TransitionTime;
        }

        public void add(object target, string property, object value)
        {
            _targets.Add(new Target { Obj = target, Property = target.GetType().GetProperty(property), To = Convert.ToInt32(value) });
        }

        /// <summary>
        /// Moves every added property from its value now to its target. A Forms timer ticks on the
        /// UI thread of the first control added, so the properties are set on that thread.
        /// </summary>
        public void run()
        {
            Control owner = _targets.Find(t => t.Obj is Control)?.Obj as Control;
            if (owner != null && owner.InvokeRequired)
            {
                owner.BeginInvoke((Action)run);
                return;
            }
            foreach (Target t in _targets)
                t.From = (int)t.Property.GetValue(t.Obj, null);

            Stopwatch clock = Stopwatch.StartNew();
            Timer timer = new Timer { Interval = 15 };
            timer.Tick += (s, e) =>
            {
                double p = _ms <= 0 ? 1 : Math.Min(1.0, clock.ElapsedMilliseconds / (double)_ms);
                // Slow at both ends, fastest in the middle.
                double eased = (1 - Math.Cos(Math.PI * p)) / 2;
                foreach (Target t in _targets)
                    t.Property.SetValue(t.Obj, p >= 1 ? t.To : t.From + (int)Math.Round((t.To - t.From) * eased), null);
                if (p >= 1)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
        }
    }
}
