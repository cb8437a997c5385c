using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Eshop;
using Salon2._0;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Salon2._0.Tests
{
    /// <summary>
    /// Drives the program as a user does: the main window on a UI thread of its own, its buttons,
    /// the screens' boxes, buttons and Enter keys, with the shop server stand-in started from its
    /// shipped data for each scenario and stopped after it.
    /// </summary>
    public static class Screens
    {
        public static void Run(Action<Boutique> scenario)
        {
            EshopServer server = new EshopServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eshop.xml"), "http://127.0.0.1:80/");
            server.Start();
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                Boutique main = new Boutique();
                try
                {
                    main.Show();
                    Pump();
                    scenario(main);
                }
                catch (Exception ex)
                {
                    failure = ExceptionDispatchInfo.Capture(ex);
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    form.Close();
                }
                Pump();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            server.Stop();
            if (failure != null)
            {
                failure.Throw();
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            Pump();
        }

        public static void Type(Form form, string box, string text)
        {
            Find<TextBox>(form, box).Text = text;
        }

        public static void Enter(Form form, string box)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<Control>(form, box), new object[] { new KeyEventArgs(Keys.Enter) });
            Pump();
        }

        /// <summary>
        /// Runs an action that shows a message box, closes the box and returns its text; null when
        /// no box showed.
        /// </summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            Pump();
            return text;
        }
    }
}
