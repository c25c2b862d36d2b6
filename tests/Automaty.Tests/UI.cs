using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Automaty.Tests
{
    /// <summary>
    /// Reaches the private controls and handlers of the program's screens, as a user's clicks do.
    /// </summary>
    internal static class UI
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Private).Invoke(owner, args);
        }

        /// <summary>
        /// Shows the control docked in a form, so that its controls have handles and sizes.
        /// </summary>
        public static Form Show(Control control)
        {
            var form = new Form { ClientSize = new Size(1200, 800) };
            form.Controls.Add(control);
            control.Dock = DockStyle.Fill;
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        /// <summary>
        /// Runs the action, answering each message box it opens with the given button; gives
        /// the captions of the boxes.
        /// </summary>
        public static List<string> Answer(string button, Action action)
        {
            var captions = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    var answer = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                    if (form.Modal && answer != null)
                    {
                        captions.Add(form.Text);
                        answer.PerformClick();
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return captions;
        }

        /// <summary>
        /// Selects the row and clicks the middle of its cell in the given column.
        /// </summary>
        public static void ClickCell(ListView list, int row, int column)
        {
            var item = list.Items[row];
            item.Selected = true;
            Rectangle bounds = item.SubItems[column].Bounds;
            var click = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
            Call(list, "OnMouseClick", click);
        }
    }
}
