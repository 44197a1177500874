/*
 * Builds the program's small modal dialogs in code and gives them one look. DialogLook sets up
 * each form and places labelled fields in 30-pixel rows, buttons, and an OK/Cancel pair whose OK
 * runs a check before closing. A refused check shows a message box and leaves the dialog open.
 * NodeNameForm and CreateProjFrm are bases: their subclasses only retitle them or add a button,
 * and SaveExportProjFrm finds the inherited OK button by the name AddOkCancel gives it.
 * AddVariableForm edits the caller's list in place, and CodeEidtForm keeps the code it was given
 * so that Cancel can hand it back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CSR
{
    /// <summary>
    /// The dialogs share the state manager's look: dark controls with white bold text.
    /// </summary>
    static class DialogLook
    {
        /// <summary>
        /// Sets the title, client size and dark colors. The fixed border and the missing maximize
        /// and minimize boxes keep ClientSize at the value every later layout call computes from,
        /// so Init must run before any AddField, AddButton or AddOkCancel on the same form.
        /// </summary>
        public static void Init(Form form, string title, int width, int height)
        {
            form.Text = title;
            form.ClientSize = new Size(width, height);
            form.BackColor = Color.FromArgb(64, 64, 64);
            form.ForeColor = Color.White;
            form.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// A labelled field in the given row; x moves the row to the right.
        /// </summary>
        public static T AddField<T>(Form form, T field, string name, string label, int row, int x) where T : Control
        {
            Label lb = new Label();
            lb.Text = label;
            // Rows are 30 pixels apart and each label sits 3 pixels lower than its field; for
            // example, row 3 with x 0 puts the label at (12, 105) and the field at (125, 102).
            lb.Location = new Point(x + 12, 15 + row * 30);
            lb.Size = new Size(110, 20);
            field.Name = name;
            field.BackColor = Color.FromArgb(80, 80, 80);
            field.ForeColor = Color.White;
            field.Location = new Point(x + 125, 12 + row * 30);
            // The field stretches to 12 pixels short of the right edge, because x + 125 + width
            // equals ClientSize.Width - 12; on a 420-wide form with x 0 the field is 283 wide.
            field.Width = form.ClientSize.Width - x - 137;
            form.Controls.Add(lb);
            form.Controls.Add(field);
            return field;
        }

        public static TextBox AddTextBox(Form form, string name, string label, string text, int row)
        {
            TextBox tb = AddField(form, new TextBox(), name, label, row, 0);
            tb.Text = text;
            return tb;
        }

        public static Button AddButton(Form form, string name, string text, int x, int y, EventHandler click)
        {
            Button bt = new Button();
            bt.Name = name;
            bt.Text = text;
            bt.BackColor = Color.FromArgb(80, 80, 80);
            bt.FlatStyle = FlatStyle.Flat;
            bt.Location = new Point(x, y);
            bt.Size = new Size(75, 30);
            // A null click is allowed for buttons that close the form through their own
            // DialogResult, as Cancel does.
            if (click != null)
                bt.Click += click;
            form.Controls.Add(bt);
            return bt;
        }

        /// <summary>
        /// OK and Cancel in the bottom right corner; OK closes only when ok says so.
        /// </summary>
        public static void AddOkCancel(Form form, Func<bool> ok)
        {
            // Buttons are 30 high, so this y leaves a 12-pixel bottom margin; OK ends 6 pixels
            // left of Cancel, and Cancel ends 12 pixels from the right edge.
            int y = form.ClientSize.Height - 42;
            // OK gets no DialogResult of its own, so it closes a modal form only when ok returns
            // true and the handler sets the form's DialogResult; AcceptButton sends Enter through
            // the same check. SaveExportProjFrm looks this button up by the name bt_OK.
            Button bt_OK = AddButton(form, "bt_OK", "OK", form.ClientSize.Width - 168, y, (s, e) => { if (ok()) form.DialogResult = DialogResult.OK; });
            Button bt_Cancel = AddButton(form, "bt_Cancel", "Cancel", form.ClientSize.Width - 87, y, null);
            // Cancel closes without running ok, and CancelButton makes Esc do the same.
            bt_Cancel.DialogResult = DialogResult.Cancel;
            form.AcceptButton = bt_OK;
            form.CancelButton = bt_Cancel;
        }

        /// <summary>
        /// Shows the message and returns false, so a check can read "condition || Refuse(...)" or
        /// "return Refuse(...)" and the dialog stays open after the message.
        /// </summary>
        public static bool Refuse(string message)
        {
            MessageBox.Show(message);
            return false;
        }
    }

    /// <summary>
    /// Asks for a statement's name; an empty name is refused.
    /// </summary>
    public class NodeNameForm : Form
    {
        protected TextBox tb_Name;

        /// <summary>
        /// The text is trimmed on every read, so a name made only of spaces counts as empty and
        /// surrounding spaces never reach the caller.
        /// </summary>
        public string mn_name
        {
            get { return tb_Name.Text.Trim(); }
        }

        public NodeNameForm() : this("")
        {
        }

        public NodeNameForm(string name)
        {
            DialogLook.Init(this, "Statement Name", 360, 95);
            tb_Name = DialogLook.AddTextBox(this, "tb_Name", "Name", name, 0);
            // The || calls Refuse only when the name is empty; any non-empty name, including one
            // with inner spaces, closes with OK.
            DialogLook.AddOkCancel(this, () => mn_name.Length > 0 || DialogLook.Refuse("Please enter a name!"));
        }
    }

    public class AddStateFrm : NodeNameForm
    {
        public AddStateFrm()
        {
            // Runs after the base constructor, so only the title changes; the field, the check and
            // the buttons come from NodeNameForm.
            Text = "Add State";
        }

        public string StateName
        {
            get { return mn_name; }
        }
    }

    public class TeamNameForm : NodeNameForm
    {
        public TeamNameForm()
        {
            Text = "Team Name";
        }

        public string Team_Name
        {
            get { return mn_name; }
            // The setter writes the text exactly as given while the getter returns it trimmed, so
            // reading back can differ from what was set.
            set { tb_Name.Text = value; }
        }
    }

    /// <summary>
    /// Asks for the team and the project's name and folder. Team and project names may be
    /// neither empty nor hold spaces; the folder comes back ending with a separator.
    /// </summary>
    public class CreateProjFrm : Form
    {
        /// <summary>
        /// These are filled only by TakeNames after every check passes. Until then they are null,
        /// and a refused attempt leaves earlier values untouched.
        /// </summary>
        public string pTeamID;
        public string pTeamName;
        public string pProjName;
        public string pProjFolder;

        private TextBox tb_TeamID;
        private TextBox tb_TeamName;
        private TextBox tb_ProjName;
        private TextBox tb_ProjFolder;

        public CreateProjFrm(string teamID, string teamName, string projName, string projFolder)
        {
            DialogLook.Init(this, "Project", 420, 185);
            tb_TeamID = DialogLook.AddTextBox(this, "tb_TeamID", "Team ID", teamID, 0);
            tb_TeamName = DialogLook.AddTextBox(this, "tb_TeamName", "Team Name", teamName, 1);
            tb_ProjName = DialogLook.AddTextBox(this, "tb_ProjName", "Project Name", projName, 2);
            tb_ProjFolder = DialogLook.AddTextBox(this, "tb_ProjFolder", "Folder", projFolder, 3);
            // Narrowed by 35 pixels so the 33-wide browse button fits at y 99 beside this row-3
            // field at y 102; with width 420 the box ends at 373 and the button spans 375 to 408.
            tb_ProjFolder.Width -= 35;
            DialogLook.AddButton(this, "bt_Browse", "...", ClientSize.Width - 45, 99, bt_Browse_Click).Width = 33;
            DialogLook.AddOkCancel(this, TakeNames);
        }

        private void bt_Browse_Click(object sender, EventArgs e)
        {
            // The chosen path replaces the folder text only on OK, and the folder dialog is
            // disposed either way.
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    tb_ProjFolder.Text = dlg.SelectedPath;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. Team name and project name must each
        /// be non-empty after trimming and hold no space, then the folder must be non-empty. The
        /// team ID is not checked and may be empty. Only the space character is tested, so "Red
        /// Bots" is refused.
        /// </summary>
        protected bool TakeNames()
        {
            foreach (TextBox tb in new TextBox[] { tb_TeamName, tb_ProjName })
            {
                if (tb.Text.Trim().Length == 0)
                    return DialogLook.Refuse("Please enter the team name and the project name!");
                if (tb.Text.Trim().Contains(" "))
                    return DialogLook.Refuse("Spaces are not allowed in the team name or the project name!");
            }
            // The folder only has to be non-empty; whether it exists is not checked here.
            if (tb_ProjFolder.Text.Trim().Length == 0)
                return DialogLook.Refuse("Please choose the project folder!");
            pTeamID = tb_TeamID.Text.Trim();
            pTeamName = tb_TeamName.Text.Trim();
            pProjName = tb_ProjName.Text.Trim();
            pProjFolder = tb_ProjFolder.Text.Trim();
            // Appends one separator when it is missing, so "/tmp/p" becomes "/tmp/p/" where the
            // separator is "/" and callers can append file names directly.
            if (!pProjFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                pProjFolder += Path.DirectorySeparatorChar;
            return true;
        }
    }

    /// <summary>
    /// Save keeps the project where it is (iAction 1); Export writes a copy under the names in
    /// the dialog and builds it (iAction 2).
    /// </summary>
    public class SaveExportProjFrm : CreateProjFrm
    {
        /// <summary>
        /// Stays 1 unless Export succeeds, so Save and Cancel both leave it at 1; callers have to
        /// read DialogResult as well.
        /// </summary>
        public int iAction = 1;

        public SaveExportProjFrm(string teamID, string teamName, string projName, string projFolder)
            : base(teamID, teamName, projName, projFolder)
        {
            Text = "Save or Export Project";
            // Finds the inherited OK button by the name AddOkCancel gave it; only the caption
            // changes, and its check is still TakeNames.
            Controls["bt_OK"].Text = "Save";
            DialogLook.AddButton(this, "bt_Export", "Export", 12, ClientSize.Height - 42, (s, e) =>
            {
                // Export runs the same checks as Save, so the p fields are filled on either path;
                // a refusal leaves iAction at 1 and the dialog open.
                if (!TakeNames())
                    return;
                iAction = 2;
                DialogResult = DialogResult.OK;
            });
        }
    }

    /// <summary>
    /// Lists, adds, edits and removes the variables of defs.
    /// </summary>
    public class AddVariableForm : Form
    {
        /// <summary>
        /// This is the caller's list object, so Add, Update and Remove change it immediately and
        /// the caller sees each change as soon as it is made.
        /// </summary>
        private List<VariableDesp> defs;
        private ListBox lB_Variables = new ListBox();
        private TextBox tb_VarName;
        private ComboBox cb_VarType = new ComboBox();
        private NumericUpDown nUD_Length = new NumericUpDown();
        private TextBox tb_InitialValue;

        public AddVariableForm(ref List<VariableDesp> defs)
        {
            this.defs = defs;
            DialogLook.Init(this, "Variables", 620, 300);
            lB_Variables.Name = "lB_Variables";
            lB_Variables.Location = new Point(12, 12);
            lB_Variables.Size = new Size(250, 230);
            lB_Variables.BackColor = Color.FromArgb(80, 80, 80);
            lB_Variables.ForeColor = Color.White;
            lB_Variables.SelectedIndexChanged += lB_Variables_SelectedIndexChanged;
            Controls.Add(lB_Variables);

            tb_VarName = DialogLook.AddField(this, new TextBox(), "tb_VarName", "Name", 0, 270);
            DialogLook.AddField(this, cb_VarType, "cb_VarType", "Type", 1, 270);
            DialogLook.AddField(this, nUD_Length, "nUD_Length", "Array Length", 2, 270);
            tb_InitialValue = DialogLook.AddField(this, new TextBox(), "tb_InitialValue", "Initial Value", 3, 270);
            cb_VarType.DropDownStyle = ComboBoxStyle.DropDownList;
            // Only INT and BOOL are offered, and index 0 makes INT the default type.
            cb_VarType.Items.AddRange(new object[] { VariableType.INT, VariableType.BOOL });
            cb_VarType.SelectedIndex = 0;
            // Lengths run from the control's default minimum of 0 up to 1000; a length of 0 means
            // a plain variable and is listed without brackets.
            nUD_Length.Maximum = 1000;

            DialogLook.AddButton(this, "bt_Add", "Add", 395, 132, bt_Add_Click);
            DialogLook.AddButton(this, "bt_Update", "Update", 475, 132, bt_Update_Click);
            DialogLook.AddButton(this, "bt_Remove", "Remove", 395, 167, bt_Remove_Click);
            DialogLook.AddOkCancel(this, () => true);
            // Starting at -1 selects nothing, so the fields stay empty until a row is chosen.
            ShowVariables(-1);
        }

        /// <summary>
        /// Rebuilds the list from defs so that row i always matches defs[i], which the handlers
        /// rely on; a row reads like "INT steps[4] = 0". Setting SelectedIndex raises
        /// SelectedIndexChanged, which copies the selected variable back into the fields, while -1
        /// clears the selection and leaves the fields as they are.
        /// </summary>
        private void ShowVariables(int selected)
        {
            lB_Variables.Items.Clear();
            foreach (VariableDesp v in defs)
                lB_Variables.Items.Add(v.VarType + " " + v.Name + (v.ArraryLength > 0 ? "[" + v.ArraryLength + "]" : "") + " = " + v.InitialValue);
            lB_Variables.SelectedIndex = selected;
        }

        private void lB_Variables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list or selecting -1 also raises this event, and returning early keeps
            // the fields' current text.
            if (lB_Variables.SelectedIndex < 0)
                return;
            VariableDesp v = defs[lB_Variables.SelectedIndex];
            tb_VarName.Text = v.Name;
            cb_VarType.SelectedItem = v.VarType;
            nUD_Length.Value = v.ArraryLength;
            tb_InitialValue.Text = v.InitialValue;
        }

        /// <summary>
        /// Validates before writing anything: only an empty trimmed name is refused, and in that
        /// case v stays untouched. The initial value is stored as the trimmed text entered.
        /// </summary>
        private bool TakeFields(VariableDesp v)
        {
            if (tb_VarName.Text.Trim().Length == 0)
                return DialogLook.Refuse("Please enter the variable's name!");
            v.Name = tb_VarName.Text.Trim();
            v.VarType = (VariableType)cb_VarType.SelectedItem;
            v.ArraryLength = (int)nUD_Length.Value;
            v.InitialValue = tb_InitialValue.Text.Trim();
            return true;
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            // A new object is filled first and added only if TakeFields accepts it, so a refused
            // add leaves defs unchanged; a name already in defs is added again.
            VariableDesp v = new VariableDesp();
            if (!TakeFields(v))
                return;
            defs.Add(v);
            // Selecting the new last row reloads the fields from it.
            ShowVariables(defs.Count - 1);
        }

        private void bt_Update_Click(object sender, EventArgs e)
        {
            int i = lB_Variables.SelectedIndex;
            // Does nothing without a selection; on success the list is rebuilt and the same row
            // reselected, so it shows the edited values.
            if (i >= 0 && TakeFields(defs[i]))
                ShowVariables(i);
        }

        private void bt_Remove_Click(object sender, EventArgs e)
        {
            if (lB_Variables.SelectedIndex < 0)
                return;
            defs.RemoveAt(lB_Variables.SelectedIndex);
            // Nothing is selected afterwards, because the removed row's index may now point at
            // another variable or past the end of the list.
            ShowVariables(-1);
        }
    }

    /// <summary>
    /// Edits advanced code. GetCode gives the edited text after OK and the original otherwise.
    /// </summary>
    public class CodeEidtForm : Form
    {
        private string code;
        private TextBox tb_Code = new TextBox();

        public CodeEidtForm(string code)
        {
            // Kept so GetCode can return it unchanged when the dialog was not closed with OK.
            this.code = code;
            DialogLook.Init(this, "Code Editor", 560, 360);
            tb_Code.Name = "tb_Code";
            tb_Code.Multiline = true;
            tb_Code.AcceptsReturn = true;
            tb_Code.AcceptsTab = true;
            tb_Code.ScrollBars = ScrollBars.Both;
            tb_Code.Font = new Font(FontFamily.GenericMonospace, 10F);
            tb_Code.Location = new Point(12, 12);
            tb_Code.Size = new Size(536, 290);
            tb_Code.Text = code;
            Controls.Add(tb_Code);
            DialogLook.AddOkCancel(this, () => true);
            // Removes the Enter shortcut AddOkCancel set, so Enter inserts a line break in the
            // code box instead of closing; OK has to be clicked.
            AcceptButton = null;
        }

        public string GetCode()
        {
            // DialogResult is None before the dialog is shown, so the original comes back then
            // too; Cancel, Esc and closing the window also give the original.
            return DialogResult == DialogResult.OK ? tb_Code.Text : code;
        }
    }
}
