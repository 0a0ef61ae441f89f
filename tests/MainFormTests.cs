namespace TalteVio.Tests
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using TalteVio.UI;
    using TalteVio.UI.Properties;
    using Xunit;

    /// <summary>
    /// The program's jobs, through MainForm as Program.Main creates it, shown under Xvfb.
    /// </summary>
    public class MainFormTests
    {
        private static MainForm ShowMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at every depth. Single throws if no control has the name or
            // more than one does, so a renamed or duplicated control makes the test fail here.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static object[] History(MainForm form)
        {
            // History holds expression strings and double answers in turn.
            return Find<ListBoxControl>(form, "HistoryListBox").Items.Cast<object>().ToArray();
        }

        private static void RaiseKey(Control control, string method, Keys key)
        {
            // OnKeyDown and OnKeyUp are protected, so they are reached through reflection. Calling
            // one raises the control's key event without needing focus or a message loop.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// Puts the text into Input and presses Enter there.
        /// </summary>
        private static void Enter(MainForm form, string input)
        {
            TextEdit edit = Find<TextEdit>(form, "InputEdit");
            edit.Text = input;
            RaiseKey(edit, "OnKeyDown", Keys.Return);
        }

        private static void ClickMenu(MainForm form, string menu, string item)
        {
            ((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item].PerformClick();
        }

        [Fact]
        public void StartShowsMenuBarHistoryAndInput()
        {
            using (MainForm form = ShowMainForm())
            {
                Assert.Equal(new[] { "&File", "&View", "&Functions", "&Conversions", "&Help" },
                    form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.True(Find<ListBoxControl>(form, "HistoryListBox").Visible);
                Assert.True(Find<TextEdit>(form, "InputEdit").Visible);
            }
        }

        [Fact]
        public void EnterAddsTheExpressionAndSelectsItsAnswer()
        {
            using (MainForm form = ShowMainForm())
            {
                Enter(form, "2(3+1)");

                Assert.Equal(new object[] { "2(3+1)", 8.0 }, History(form));
                // Index 1 is the answer 8.0, not the expression at index 0.
                Assert.Equal(1, Find<ListBoxControl>(form, "HistoryListBox").SelectedIndex);
            }
        }

        [Fact]
        public void MistakesAddAnErrorAndKeepThePreviousAnswer()
        {
            using (MainForm form = ShowMainForm())
            {
                Enter(form, "2+3");
                Enter(form, "");
                Enter(form, "x+1");

                // The entries come in pairs: "2+3", 5.0, "", error, "x+1", error. That puts the
                // two errors at indexes 3 and 5. PreviousAnswer stays 5.0 because neither mistake
                // replaces it.
                object[] history = History(form);
                Assert.StartsWith("Error: ", (string)history[3]);
                Assert.Equal("Error: Variable not defined: \"X\"", history[5]);
                Assert.Equal(5.0, form.PreviousAnswer);
            }
        }

        [Fact]
        public void AnOperatorAloneGoesOnFromTheAnswer()
        {
            using (MainForm form = ShowMainForm())
            {
                Enter(form, "2+3");
                TextEdit edit = Find<TextEdit>(form, "InputEdit");
                edit.Text = "*";
                RaiseKey(edit, "OnKeyUp", Keys.Multiply);
                // Typing "*" alone gets the word Answer put in front of it. The caret ends at 7,
                // the length of "Answer*".
                Assert.Equal("Answer*", edit.Text);
                Assert.Equal(7, edit.SelectionStart);

                Enter(form, "aNsWeR*2");
                // Answer holds 5, and its name is matched whatever its case, so aNsWeR*2 gives 10.
                Assert.Equal(10.0, History(form).Last());
            }
        }

        [Fact]
        public void ClearHistoryEmptiesHistory()
        {
            using (MainForm form = ShowMainForm())
            {
                Enter(form, "1+1");
                ClickMenu(form, "FileMenu", "ClearHistoryItem");
                Assert.Empty(History(form));
            }
        }

        /// <summary>
        /// Opens File > Options..., sets the answer colour to red in its grid and closes the
        /// dialog with the named button; returns the colour that History then draws answers in.
        /// </summary>
        private static Color DrawnAnswerColourAfterOptions(string button)
        {
            EventHandler answerInRed = null;
            // The grid edit and the button click run from Application.Idle, which the message loop
            // raises while the dialog is open. Until an OptionsForm is among the open forms, the
            // handler just returns.
            answerInRed = (sender, e) =>
            {
                Form options = Application.OpenForms.OfType<OptionsForm>().FirstOrDefault();
                if (options == null)
                {
                    return;
                }
                // Unhooking first makes the handler act only once, so later idle events do not
                // repeat the click.
                Application.Idle -= answerInRed;
                object settings = ((PropertyGrid)options.Controls["SettingsGrid"]).SelectedObject;
                // Sets the value through TypeDescriptor, the same route the PropertyGrid uses on
                // the settings object.
                TypeDescriptor.GetProperties(settings)["AnswerForegroundColor"].SetValue(settings, Color.Red);
                ((Button)options.Controls[button]).PerformClick();
            };
            Color drawn = Color.Empty;
            using (MainForm form = ShowMainForm())
            {
                Enter(form, "1+1");
                Application.Idle += answerInRed;
                ClickMenu(form, "FileMenu", "OptionsItem");
                ListBoxControl history = Find<ListBoxControl>(form, "HistoryListBox");
                // Keeps the fore colour of the last drawn item that is a double, that is, an
                // answer. Refresh repaints at once, so the handler runs before the form is
                // disposed.
                history.DrawItem += (sender, e) => drawn = e.Item is double ? e.Appearance.ForeColor : drawn;
                history.Refresh();
            }
            // Throws away any unsaved in-memory values. After this, the assertions see only what
            // was saved.
            Settings.Default.Reload();
            return drawn;
        }

        [Fact]
        public void OptionsOkDrawsAndKeepsTheNewColour()
        {
            try
            {
                Assert.Equal(Color.Red, DrawnAnswerColourAfterOptions("OkButton"));
                Assert.Equal(Color.Red, Settings.Default.AnswerForegroundColor);
                // The background colour was not edited, so it must come back from the save
                // unchanged.
                Assert.Equal(Color.FromArgb(255, 244, 222), Settings.Default.AnswerBackgroundColor);
            }
            finally
            {
                // Restores the default colours, so the other tests start from the default colours.
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void OptionsCancelChangesNothing()
        {
            // On Cancel, OptionsForm reloads the settings, so answers are still drawn in the
            // default green.
            Assert.Equal(Color.Green, DrawnAnswerColourAfterOptions("CancelOptionsButton"));
            Assert.Equal(Color.Green, Settings.Default.AnswerForegroundColor);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            // No using block here, because Exit is expected to close the shown form, and closing a
            // form opened with Show disposes it.
            MainForm form = ShowMainForm();
            ClickMenu(form, "FileMenu", "ExitItem");
            Assert.True(form.IsDisposed);
        }
    }
}
