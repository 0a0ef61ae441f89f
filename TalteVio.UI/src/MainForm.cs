/*
 * The calculator window: pressing Return passes the input text through an infix-to-postfix parser
 * and then a postfix evaluator, and adds both the expression and either its numeric result or an
 * "Error: " message to the history list. Each result is kept in PreviousAnswer, which the
 * AnswerEvaluator attached to the evaluator returns when an expression names "answer". History
 * rows are styled by item type: strings are expressions or errors, and any other item is an
 * answer.
 */
namespace TalteVio.UI
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using TalteVio.Eval;
    using TalteVio.Eval.Operators;

    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts at 0 and keeps its last successful value when an evaluation fails.
        /// </summary>
        public double PreviousAnswer { get; set; }
        private InfixParser Parser { get; set; }
        private PostFixEvaluator Evaluator { get; set; }

        public MainForm()
        {
            InitializeComponent();

            this.Parser = new InfixParser();
            this.Evaluator = new PostFixEvaluator();
            // Must be in place before the first Evaluate call, so that "answer" resolves through
            // this form.
            this.Evaluator.VariableEvaluator = new AnswerEvaluator(this);
        }

        public void Evaluate()
        {
            string input = this.InputEdit.Text;

            // The input is logged before parsing, so a failing expression still appears above its
            // error.
            this.HistoryListBox.Items.Add(input);

            try
            {
                string postfix = this.Parser.InfixToPostfix(input);
                this.PreviousAnswer = this.Evaluator.EvaluatePostfix(postfix);
                // The double itself is added, not its text, which is how DrawItem tells answers
                // apart; selecting the new row scrolls the list to it.
                this.HistoryListBox.SelectedIndex = this.HistoryListBox.Items.Add(this.PreviousAnswer);

            }
            catch (Exception ex)
            {
                // DrawItem matches this "Error: " prefix to choose error styling, so both places
                // must change together.
                this.HistoryListBox.SelectedIndex = this.HistoryListBox.Items.Add("Error: " + ex.Message);
            }
        }

        private void InputEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Evaluate();
                // Selecting all lets the next keystroke replace the previous expression.
                this.InputEdit.SelectAll();
            }
        }

        private void HistoryListBox_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            object item = e.Item;

            if (item is string) // expression or error
            {
                string line = (string)item;

                if (line.StartsWith("Error: "))
                {
                    e.Appearance.BackColor = Properties.Settings.Default.ErrorBackgroundColor;
                    e.Appearance.ForeColor = Properties.Settings.Default.ErrorForegroundColor;
                    e.Appearance.Font = Properties.Settings.Default.ErrorFont;
                    
                }
                else
                {
                    e.Appearance.BackColor = Properties.Settings.Default.ExpressionBackgroundColor;
                    e.Appearance.ForeColor = Properties.Settings.Default.ExpressionForegroundColor;
                    e.Appearance.Font = Properties.Settings.Default.ExpressionFont;
                }
            }
            else // answer
            {
                e.Appearance.BackColor = Properties.Settings.Default.AnswerBackgroundColor;
                e.Appearance.ForeColor = Properties.Settings.Default.AnswerForegroundColor;
                e.Appearance.Font = Properties.Settings.Default.AnswerFont;
                // Answers are right-aligned, while expressions and errors keep the default
                // alignment.
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        private void InputEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key press; when the whole text is an operator, for example "+", it
            // becomes "Answer+" and the caret moves to the end, continuing from the last result.
            if (Operator.IsOperator(this.InputEdit.Text))
            {
                this.InputEdit.Text = "Answer" + this.InputEdit.Text;
                this.InputEdit.SelectionStart = this.InputEdit.Text.Length;
            }
        }

        private void ExitItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void ClearHistoryItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.HistoryListBox.Items.Clear();
        }

        private void OptionsItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (OptionsForm frm = new OptionsForm())
            {
                frm.ShowDialog(this);
            }
        }

        private void AboutItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (AboutForm frm = new AboutForm())
            {
                frm.ShowDialog(this);
            }
        }
    }

    // custom evaluator for "Answer" variable
    public class AnswerEvaluator : DefaultVariableEvaluator
    {
        public MainForm MainForm { get; set; }

        public AnswerEvaluator(MainForm frm)
        {
            this.MainForm = frm;
        }

        public override double GetValue(string variableName)
        {
            // The comparison ignores case, so the "Answer" prefix inserted by InputEdit_KeyUp
            // matches; other names go to the base evaluator.
            if (variableName.Equals("answer", StringComparison.OrdinalIgnoreCase))
            {
                return this.MainForm.PreviousAnswer;
            }
            return base.GetValue(variableName);
        }
    }
}
