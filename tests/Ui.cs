using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;

namespace FSx400.Tests
{
    /// <summary>
    /// What a person does with a view in a test: find a control, click a button, let the window's messages run.
    /// </summary>
    internal static class Ui
    {
        /// <summary>Opens a view through the frame with no answers or messages left from before.</summary>
        internal static FrameHost Open(string viewName)
        {
            Dlg.Answers.Clear();
            Dlg.Shown.Clear();
            FrameHost host = FrameHost.Open(viewName, true);
            Pump();
            return host;
        }

        /// <summary>Closes the view's window as a person would, and releases it.</summary>
        internal static void Close(FrameHost host)
        {
            host.Window.Close();
            host.Window.Dispose();
        }

        /// <summary>The control of a name under a root.</summary>
        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the visible button with that text under a root.</summary>
        internal static void Click(Control root, string text)
        {
            Button button = Buttons(root).Single(b => b.Text == text && b.Visible);
            button.PerformClick();
            Pump();
        }

        /// <summary>Clicks the link with that text under a root.</summary>
        internal static void ClickLink(Control root, string text)
        {
            LinkLabel link = All(root).OfType<LinkLabel>().Single(l => l.Text == text);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Pump();
        }

        /// <summary>Types a text into a field and presses Enter, as a person does.</summary>
        internal static void Type(DTGLabelTextUnit field, string text)
        {
            TextBox box = field.Controls.OfType<TextBox>().Single();
            box.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
            Pump();
        }

        /// <summary>Every control under a root.</summary>
        internal static System.Collections.Generic.IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                    yield return inner;
            }
        }

        /// <summary>Runs the messages waiting for the windows (BeginInvoke, closing).</summary>
        internal static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        private static System.Collections.Generic.IEnumerable<Button> Buttons(Control root)
        {
            foreach (Control child in root.Controls)
            {
                if (child is Button)
                    yield return (Button)child;
                foreach (Button inner in Buttons(child))
                    yield return inner;
            }
        }
    }
}
