/*
 * These helpers let tests drive WinForms forms from outside. They reach non-public fields and
 * methods by reflection, and they answer modal message boxes so that a handler which shows one
 * returns instead of waiting for a user.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MoveTool.Tests
{
    /// <summary>
    /// Test helpers: answers the message boxes a form shows while an action runs, and reads the
    /// database settings from HH_DB.
    /// </summary>
    static class Dialogs
    {
        /// <summary>
        /// Answer works because a modal dialog runs its own message loop on the same thread, so the
        /// 50 ms timer still ticks while the action is blocked. On each tick, every visible open
        /// form that has a private msgbox_text field has its text recorded, and setting
        /// DialogResult closes it. The texts come back in the order seen, and the list is empty if
        /// no such box appeared.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first, because closing a form during the loop would change
                // the collection being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (field == null || !f.Visible) continue;
                    texts.Add((string)field.GetValue(f));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        public static object Field(object o, string name)
        {
            // GetField gives null for an unknown name, so a misspelled name ends in a
            // NullReferenceException here.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static).SetValue(o, value);
        }

        public static void Call(object o, string name, params object[] args)
        {
            // Exceptions thrown inside the invoked method arrive wrapped in a
            // TargetInvocationException.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// The connection string is parsed anew on every read, so tests can look up keys such as
        /// "database".
        /// </summary>
        public static DbConnectionStringBuilder Db
        {
            get
            {
                return new DbConnectionStringBuilder
                {
                    ConnectionString = TestDb.ConnectionString
                };
            }
        }
    }
}
