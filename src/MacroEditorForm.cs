/*
 * Edits a list of macros in a dialog: picking a name in the combo box copies that macro into the
 * three text boxes. Save updates the macro named by the combo box text or adds a new one, as
 * _EditExisting says, and Delete removes the macro named in the name box. All changes land in the
 * list that Macros returns. _Changed tracks unsaved text edits so Close can offer a save first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenvorio.Argus
{
    internal partial class MacroEditorForm : Form
    {
        #region Private Fields
        /// <summary>
        /// This is the caller's list, edited in place, so every add, edit and delete is visible to
        /// the caller through Macros.
        /// </summary>
        private List<Macro> _Macros;
        /// <summary>
        /// True when Save should update the macro whose name is the combo box text; false after Add
        /// new or with an empty list, when Save adds one.
        /// </summary>
        private bool _EditExisting;
        /// <summary>
        /// Set by any text box edit, including assignments made in code, so each load from a macro
        /// clears it afterwards.
        /// </summary>
        private bool _Changed;
        #endregion

        #region Constructor
        internal MacroEditorForm(List<Macro> currentMacros)
        {
            InitializeComponent();
            _Macros = currentMacros;
            if (_Macros == null)
            {
                _Macros = new List<Macro>();
            }
            UpdateMacros();
            // Loading the first macro fills the text boxes, whose TextChanged handlers mark the
            // form changed.
            _Changed = false;
        }
        #endregion

        #region Internal Properties
        internal List<Macro> Macros
        {
            get { return _Macros; }
        }
        #endregion

        #region Private Methods
        void UpdateMacros()
        {
            cboMacro.Items.Clear();
            foreach (Macro macro in _Macros)
            {
                cboMacro.Items.Add(macro.Name);
            }
            // Selecting the first entry raises SelectedIndexChanged, which loads it into the
            // editor; an empty list leaves the next save adding a new macro.
            if (cboMacro.Items.Count > 0)
            {
                cboMacro.SelectedIndex = 0;
                _EditExisting = true;
            }
            else
            {
                _EditExisting = false;
            }
        }

        void LoadSelectedMacro()
        {
            foreach (Macro macro in _Macros)
            {
                // The match is exact and case-sensitive against the combo box text; the first such
                // macro is loaded.
                if (macro.Name == cboMacro.Text)
                {
                    txtMacroName.Text = macro.Name;
                    txtApplication.Text = macro.Application;
                    txtArguments.Text = macro.Arguments;
                    _EditExisting = true;
                    break;
                }
            }
            // Setting the text boxes above raised TextChanged, so the flag is cleared last; it is
            // cleared even when no macro matched.
            _Changed = false;
        }
        #endregion

        #region Control Events
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            txtMacroName.Text = "New Macro";
            txtApplication.Text = "";
            txtArguments.Text = "";
            _Changed = true;
            // With _EditExisting false, the next Save adds a macro and leaves the one still
            // selected in the combo box untouched.
            _EditExisting = false;
            txtMacroName.SelectAll();
            txtMacroName.Focus();
        }

        /// <summary>
        /// A macro needs a name and an application. The name must be unique, without regard to
        /// case; in edit mode the macro is found by the combo box text, so a rename updates it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtMacroName.Text.Length == 0)
            {
                MessageBox.Show("Please enter a name for the macro first.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtMacroName.Focus();
                return;
            }
            if (txtApplication.Text.Length == 0)
            {
                MessageBox.Show("Please enter the application to run first.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtApplication.Focus();
                return;
            }
            foreach (Macro editMacro in _Macros)
            {
                // In edit mode only the macro named by the combo box text matters; if none has
                // that name, the loop ends and the entry is added below as a new macro.
                if (_EditExisting)
                {
                    if (editMacro.Name == cboMacro.Text)
                    {
                        foreach (Macro otherMacro in _Macros)
                        {
                            // The edited macro is skipped and other names are compared ignoring
                            // case, so renaming "Edit" to "EDIT" passes, while renaming it to
                            // "view" when "View" exists is refused.
                            if (otherMacro != editMacro && otherMacro.Name.ToUpper() == txtMacroName.Text.ToUpper())
                            {
                                MessageBox.Show("The name of this macro is not unique!\r\nPlease modify the name and try again.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        editMacro.Name = txtMacroName.Text;
                        editMacro.Application = txtApplication.Text;
                        editMacro.Arguments = txtArguments.Text;
                        cboMacro.Items[cboMacro.SelectedIndex] = editMacro.Name;
                        MessageBox.Show("The macro was succesfully saved.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _Changed = false;
                        return;
                    }
                }
                else if (editMacro.Name.ToUpper() == txtMacroName.Text.ToUpper())
                {
                    MessageBox.Show("The name of this macro is not unique!\r\nPlease modify the name and try again.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            Macro addMacro = new Macro(txtMacroName.Text, txtApplication.Text, txtArguments.Text);
            _Macros.Add(addMacro);
            // Rebuilding the combo box selects and loads the first macro, so the new one is
            // reselected below by name; FindStringExact ignores case, and the checks above let no
            // other name equal it ignoring case.
            UpdateMacros();
            MessageBox.Show("The macro was succesfully saved.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Information);
            cboMacro.SelectedIndex = cboMacro.FindStringExact(addMacro.Name);
            _Changed = false;
            _EditExisting = true;
        }

        private void cboMacro_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSelectedMacro();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (Macro deleteMacro in _Macros)
            {
                // The target is the name in the text box, compared ignoring case, not the combo
                // selection; an unsaved name matches no macro, so the warning below shows.
                if (deleteMacro.Name.ToUpper() == txtMacroName.Text.ToUpper())
                {
                    if (MessageBox.Show("Are you sure you want to delete the\r\nmacro '" + deleteMacro.Name + "'?", "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _Macros.Remove(deleteMacro);
                        UpdateMacros();
                        _Changed = false;
                    }
                    // Returning right after Remove matters, because continuing the foreach over
                    // the changed list would throw InvalidOperationException.
                    return;
                }
            }
            MessageBox.Show("The current macro was not saved yet.\r\nThe action is cancelled.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Answering No closes without saving the text box edits; macros saved earlier stay in
            // the shared list.
            if (_Changed)
            {
                if (MessageBox.Show("Save changes before closing?", "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A save that is refused leaves the dialog open with the edits.
                    btnSave.PerformClick();
                    if (_Changed)
                    {
                        return;
                    }
                }
            }
            // When the form is shown with ShowDialog, this closes it; the result is OK whether or
            // not the last edits were saved.
            this.DialogResult = DialogResult.OK;
        }

        private void txtMacro_TextChanged(object sender, EventArgs e)
        {
            _Changed = true;
        }
        #endregion
    }
}
