using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Eshop;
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
        // The running stand-in, for a scenario that takes the server out of reach.
        public static EshopServer Server;

        public static void Run(Action<Boutique> scenario)
        {
            Server = new EshopServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eshop.xml"), "http://127.0.0.1:80/");
            Server.Start();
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
            thread.IsBackground = true;
            thread.Start();
            // A message box that the scenario does not close would hold the thread for good.
            bool finished = thread.Join(TimeSpan.FromSeconds(60));
            Server.Stop();
            Assert.True(finished, "The scenario did not finish; a message box may be open.");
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
            Raise(Find<Control>(form, box), "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// A click on a control that has no PerformClick, such as a check box.
        /// </summary>
        public static void Tick(Form form, string name)
        {
            Raise(Find<Control>(form, name), "OnClick", EventArgs.Empty);
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
            Pump();
        }

        /// <summary>
        /// The cell texts of the rows of the screen's grid, the grid's new row left out.
        /// </summary>
        public static List<string[]> Rows(Form form)
        {
            return Find<DataGridView>(form, "dataGridViewItems").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray()).ToList();
        }

        /// <summary>
        /// Runs an action that shows message boxes, closes each and returns their texts, a line each;
        /// null when no box showed.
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
                    text = (text == null ? "" : text + "\n") + (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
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
