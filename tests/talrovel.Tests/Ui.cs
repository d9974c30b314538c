/*
 * Gives the tests one long-lived STA thread that runs queued actions in order, with parallel tests
 * turned off for the assembly so only one test uses it at a time. Run posts an action and blocks
 * the caller until it ends, rethrowing its exception; while the action pumps messages, a 50 ms
 * timer answers each new modal dialog through the replaceable Answer and records message box
 * texts. InDialog briefly wraps Answer to run code inside one dialog, and the reflection helpers
 * reach fields and methods the forms do not expose.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace talrovel.Tests
{
    /// <summary>
    /// Runs every test's window work on one UI thread, pumps it, and answers modal dialogs.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        /// <summary>
        /// Each dialog is answered once, although the timer sees it on every tick while it stays
        /// open.
        /// </summary>
        static readonly HashSet<Form> answered = new HashSet<Form>();

        /// <summary>Captions and texts of the message boxes answered so far.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Decides how a modal dialog is answered; null leaves it to the handler itself.</summary>
        public static Func<Form, DialogResult?> Answer = Yes;

        /// <summary>Yes to a Yes/No question, OK to anything else.</summary>
        public static DialogResult? Yes(Form f)
        {
            // A form without a private msgbox_buttons field, or with any other button set, gets
            // OK.
            FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
            return buttons != null && (MessageBoxButtons)buttons.GetValue(f) == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
        }

        /// <summary>Opens a modal dialog through the program's own code and runs the body in it, then closes it.</summary>
        public static void InDialog<T>(Action open, Action<T> body) where T : Form
        {
            Exception error = null;
            bool ran = false;
            Func<Form, DialogResult?> previous = Answer;
            // Only the first dialog of type T is taken; the previous answer is restored at once,
            // so later dialogs, including ones the body opens, go back to it.
            Answer = f =>
            {
                if (!(f is T)) return previous(f);
                Answer = previous;
                ran = true;
                // run outside the timer's tick, so that the timer can answer the body's own message boxes
                f.BeginInvoke(new Action(() =>
                {
                    try { body((T)f); }
                    catch (Exception e) { error = e; }
                    f.Close();
                }));
                // Null leaves DialogResult unset, so the dialog stays open until the posted body
                // closes it.
                return null;
            };
            open();
            Answer = previous;
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            Assert.True(ran, typeof(T).Name + " was not opened");
        }

        static Ui()
        {
            var thread = new Thread(() =>
            {
                // A WinForms timer ticks only while this thread pumps messages, during modal loops
                // or DoEvents inside an action, not while it waits on the queue.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                foreach (var action in queue.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static void AnswerDialogs()
        {
            // Copying to an array lets answers close forms without changing the collection being
            // walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Modal || answered.Contains(form)) continue;
                answered.Add(form);
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) Messages.Add(form.Text + "\n" + (string)text.GetValue(form));
                DialogResult? result = Answer(form);
                if (result.HasValue) form.DialogResult = result.Value;
            }
        }

        public static void Run(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            // Calling Run from an action already on this thread would wait forever, since the
            // caller is the only consumer.
            queue.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void PumpUntil(Func<bool> condition, int timeoutMs = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // The condition is checked before the timeout, with 10 ms sleeps between pumps, up
                // to 30 s by default.
                if (watch.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("condition not met");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static FieldInfo FindField(Type type, string name)
        {
            // Walks up the base types so fields declared on a base form are found; a name found
            // nowhere throws MissingFieldException.
            for (; type != null; type = type.BaseType)
            {
                FieldInfo f = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object o, string name) => (T)FindField(o.GetType(), name).GetValue(o);

        public static void SetStatic(Type type, string name, object value) => FindField(type, name).SetValue(null, value);

        /// <summary>Calls an event handler or other method of the form by name.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            // Matching is by name and argument count only, taking the first such method; arguments
            // must already fit the parameter types for Invoke.
            MethodInfo m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }
    }
}
