/*
 * Lets the user browse, create, clone, edit, save and delete named filter templates, each holding
 * include and exclude filters that are edited as list items and stored as '|'-joined strings. The
 * form works directly on the list passed to its constructor, so saves and deletes change that list
 * in place, and the caller reads it back through FilterTemplates. Choosing a template in the combo
 * box loads it into the name box and the two list boxes. Save writes the editor back either into
 * the loaded template or into a new one, depending on _EditExisting. _Changed tracks unsaved edits
 * and is checked when the dialog is closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenvorio.Argus
{
    internal partial class FilterTemplateManagerForm : Form, IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Templates being edited. It is never null after the constructor and is the same list
        /// object the caller passed in.
        /// </summary>
        private List<FilterTemplate> _FilterTemplates;
        /// <summary>
        /// True when the editor shows a template already in the list, so Save updates it. False
        /// after Add new or Clone, or when nothing matches, so Save adds a new template.
        /// </summary>
        private bool _EditExisting;
        /// <summary>
        /// Set by any edit of the name or the filter lists and cleared after a load, save or
        /// delete. Close asks to save while it is true.
        /// </summary>
        private bool _Changed;
        #endregion

        #region Constructor
        internal FilterTemplateManagerForm(List<FilterTemplate> currentTemplates)
        {
            InitializeComponent();
            _FilterTemplates = currentTemplates;
            if (_FilterTemplates == null)
            {
                _FilterTemplates = new List<FilterTemplate>();
            }
            // Filling the combo box can load the first template, which writes the name box and
            // sets _Changed through its TextChanged handler. Clearing the flag afterwards lets an
            // unedited dialog close without asking.
            UpdateFilterTemplates();
            _Changed = false;
        }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Returns the list the constructor was given, or the empty one it created, with all saved
        /// changes applied.
        /// </summary>
        internal List<FilterTemplate> FilterTemplates
        {
            get { return _FilterTemplates; }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Sorts the list with FilterTemplate's own ordering, rebuilds the combo box from it and
        /// selects the first entry, which loads that template through the SelectedIndexChanged
        /// handler. With an empty list nothing is selected, Clone is disabled and the editor fields
        /// keep whatever they held.
        /// </summary>
        void UpdateFilterTemplates()
        {
            cboFilterTemplate.Items.Clear();
            _FilterTemplates.Sort();
            foreach (FilterTemplate filterTemplate in _FilterTemplates)
            {
                cboFilterTemplate.Items.Add(filterTemplate.Name);
            }
            if (cboFilterTemplate.Items.Count > 0)
            {
                cboFilterTemplate.SelectedIndex = 0;
                btnClone.Enabled = true;
                _EditExisting = true;
            }
            else
            {
                btnClone.Enabled = false;
                _EditExisting = false;
            }
        }

        /// <summary>
        /// Finds the template whose name equals the combo box text exactly, case included, and
        /// copies its name and filters into the editor. Each non-matching template met before the
        /// match clears _EditExisting, but a match sets it again and returns at once. _Changed is
        /// reset here only when no template matches, so callers that load a template clear it
        /// themselves.
        /// </summary>
        void LoadSelectedTemplate()
        {
            foreach (FilterTemplate filterTemplate in _FilterTemplates)
            {
                if (filterTemplate.Name == cboFilterTemplate.Text)
                {
                    txtTemplateName.Text = filterTemplate.Name;
                    lstIncludes.Items.Clear();
                    // Filters are stored as one '|' separated string, for example "*.txt|*.log"
                    // becomes the two items "*.txt" and "*.log"; an empty filter gives no item.
                    foreach (string filter in filterTemplate.IncludeFilter.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        lstIncludes.Items.Add(filter);
                    }
                    lstExcludes.Items.Clear();
                    foreach (string filter in filterTemplate.ExcludeFilter.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        lstExcludes.Items.Add(filter);
                    }
                    _EditExisting = true;
                    btnClone.Enabled = true;
                    return;
                }
                else
                {
                    _EditExisting = false;
                    btnClone.Enabled = false;
                }
            }
            _Changed = false;
        }
        #endregion
        #region Control Events
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Setting the name fires TextChanged, which also marks the form changed.
            txtTemplateName.Text = "New Filter Template";
            _Changed = true;
            // The next Save adds a template instead of overwriting the one still selected in the
            // combo box.
            _EditExisting = false;
            lstIncludes.Items.Clear();
            lstExcludes.Items.Clear();
            txtIncludeExt.Text = "";
            txtExcludeExt.Text = "";
            // Selecting the default name lets the user type over it directly.
            txtTemplateName.SelectAll();
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            foreach (FilterTemplate filterTemplate in _FilterTemplates)
            {
                if (filterTemplate.Name == cboFilterTemplate.Text)
                {
                    // Loads the template's filters into the editor first, so only the name
                    // changes; for example "Logs" becomes "Copy of Logs". Clearing _EditExisting
                    // makes Save add it as a new template.
                    LoadSelectedTemplate();
                    txtTemplateName.Text = "Copy of " + filterTemplate.Name;
                    _Changed = true;
                    _EditExisting = false;
                    txtExcludeExt.Text = "";
                    txtIncludeExt.Text = "";
                    txtTemplateName.Focus();
                    break;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: first at least one filter in either list, then a non-empty
            // name. Each failure leaves _Changed set, so Close keeps the dialog open.
            if ((lstExcludes.Items.Count == 0) && (lstIncludes.Items.Count == 0))
            {
                MessageBox.Show("You must at least specify one include or exclude filter.\r\n", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtIncludeExt.Focus();
                return;
            }
            if (txtTemplateName.Text.Length == 0)
            {
                MessageBox.Show("Please enter a name for the template first.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtTemplateName.Focus();
                return;
            }
            foreach (FilterTemplate editTemplate in _FilterTemplates)
            {
                if (_EditExisting)
                {
                    // The template to update is the one named in the combo box, which is the one
                    // loaded into the editor, not the one named in the name box.
                    if (editTemplate.Name == cboFilterTemplate.Text)
                    {
                        foreach (FilterTemplate otherTemplate in _FilterTemplates)
                        {
                            // Names are compared ignoring case, with the edited template itself
                            // left out. So "Logs" can be renamed to "LOGS", but not to another
                            // template's name in any case.
                            if (otherTemplate != editTemplate && otherTemplate.Name.ToUpper() == txtTemplateName.Text.ToUpper())
                            {
                                MessageBox.Show("The name of this template is not unique!\r\nPlease modify the name and try again.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        editTemplate.Name = txtTemplateName.Text;
                        editTemplate.IncludeFilter = "";
                        editTemplate.ExcludeFilter = "";
                        foreach (string item in lstIncludes.Items)
                        {
                            // Each item gets a trailing '|' and the last one is trimmed; for
                            // example "*.cs" and "*.xml" give "*.cs|*.xml|" and then "*.cs|*.xml".
                            // An empty list gives an empty string.
                            editTemplate.IncludeFilter += item + "|";
                        }
                        editTemplate.IncludeFilter = editTemplate.IncludeFilter.TrimEnd('|');
                        foreach (string item in lstExcludes.Items)
                        {
                            editTemplate.ExcludeFilter += item + "|";
                        }
                        editTemplate.ExcludeFilter = editTemplate.ExcludeFilter.TrimEnd('|');
                        // Rebuilds the combo box so that it shows the new name, and selects the
                        // template again.
                        UpdateFilterTemplates();
                        // Selecting by exact name reloads the saved template into the editor. That
                        // reload sets _Changed through the name box, which is why the flag is
                        // cleared below.
                        cboFilterTemplate.SelectedIndex = cboFilterTemplate.FindStringExact(editTemplate.Name);
                        MessageBox.Show("The template was succesfully saved.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _Changed = false;
                        return;
                    }
                }
                else if (editTemplate.Name.ToUpper() == txtTemplateName.Text.ToUpper())
                {
                    MessageBox.Show("The name of this template is not unique!\r\nPlease modify the name and try again.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Reached in add mode when no name clashes. The filters are joined the same way as in
            // an update.
            FilterTemplate addTemplate = new FilterTemplate(txtTemplateName.Text);
            addTemplate.IncludeFilter = "";
            addTemplate.ExcludeFilter = "";
            foreach (string item in lstIncludes.Items)
            {
                addTemplate.IncludeFilter += item + "|";
            }
            addTemplate.IncludeFilter = addTemplate.IncludeFilter.TrimEnd('|');
            foreach (string item in lstExcludes.Items)
            {
                addTemplate.ExcludeFilter += item + "|";
            }
            addTemplate.ExcludeFilter = addTemplate.ExcludeFilter.TrimEnd('|');
            _FilterTemplates.Add(addTemplate);
            UpdateFilterTemplates();
            MessageBox.Show("The template was succesfully saved.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Information);
            cboFilterTemplate.SelectedIndex = cboFilterTemplate.FindStringExact(addTemplate.Name);
            // Reselecting the new template has loaded it, so from here on it is treated as an
            // existing, saved template.
            _Changed = false;
            _EditExisting = true;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Discards the editor's edits by reloading the template named in the combo box. When
            // no template matches, the editor is left as it is.
            LoadSelectedTemplate();
            _Changed = false;
        }

        private void cboFilterTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting another template drops unsaved edits without asking.
            LoadSelectedTemplate();
            _Changed = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The template is looked up by the text in the name box, ignoring case, not by the
            // combo box selection.
            foreach (FilterTemplate deleteTemplate in _FilterTemplates)
            {
                if (deleteTemplate.Name.ToUpper() == txtTemplateName.Text.ToUpper())
                {
                    if (MessageBox.Show("Are you sure you want to delete the\r\ntemplate '" + deleteTemplate.Name + "'?", "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _FilterTemplates.Remove(deleteTemplate);
                        // After removal the first remaining template is selected and loaded. An
                        // empty list leaves the editor unchanged.
                        UpdateFilterTemplates();
                        _Changed = false;
                    }
                    return;
                }
            }
            // Reached when no stored template has the name in the name box, for example after Add
            // new and before saving.
            MessageBox.Show("The current template was not saved yet.\r\nThe action is cancelled.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void lstIncludes_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key removes an item only when exactly one is selected.
            if ((e.KeyCode == Keys.Delete) && (lstIncludes.SelectedItems.Count == 1))
            {
                lstIncludes.Items.Remove(lstIncludes.SelectedItem);
                _Changed = true;
            }
        }

        private void lstExcludes_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete) && (lstExcludes.SelectedItems.Count == 1))
            {
                lstExcludes.Items.Remove(lstExcludes.SelectedItem);
                _Changed = true;
            }
        }

        private void btnAddInclude_Click(object sender, EventArgs e)
        {
            // Empty text is ignored. Other text is added as typed, without trimming and without a
            // check for an equal entry.
            if (txtIncludeExt.Text.Length > 0)
            {
                lstIncludes.Items.Add(txtIncludeExt.Text);
                txtIncludeExt.Text = "";
                _Changed = true;
                txtIncludeExt.Focus();
            }
        }

        private void btnRemoveInclude_Click(object sender, EventArgs e)
        {
            // This button is enabled only while exactly one item is selected;
            // lstIncludes_SelectedIndexChanged keeps it that way.
            lstIncludes.Items.Remove(lstIncludes.SelectedItem);
            _Changed = true;
        }

        private void btnAddExclude_Click(object sender, EventArgs e)
        {
            if (txtExcludeExt.Text.Length > 0)
            {
                lstExcludes.Items.Add(txtExcludeExt.Text);
                txtExcludeExt.Text = "";
                _Changed = true;
                txtExcludeExt.Focus();
            }
        }

        private void btnRemoveExclude_Click(object sender, EventArgs e)
        {
            lstExcludes.Items.Remove(lstExcludes.SelectedItem);
            _Changed = true;
        }

        private void txtIncludeExt_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Enter and Keys.Return have the same value, so this tests a single key. Pressing
            // it adds the text the same way as the Add button.
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                if (txtIncludeExt.Text.Length > 0)
                {
                    lstIncludes.Items.Add(txtIncludeExt.Text);
                    txtIncludeExt.Text = "";
                    _Changed = true;
                    txtIncludeExt.Focus();
                }
            }
        }

        private void txtExcludeExt_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Enter handling as the include box, adding to the exclude list instead.
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                if (txtExcludeExt.Text.Length > 0)
                {
                    lstExcludes.Items.Add(txtExcludeExt.Text);
                    txtExcludeExt.Text = "";
                    _Changed = true;
                    txtExcludeExt.Focus();
                }
            }
        }

        /// <summary>
        /// Keeps the Remove button usable only while exactly one include item is selected; the
        /// designer starts it disabled.
        /// </summary>
        private void lstIncludes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstIncludes.SelectedItems.Count == 1)
            {
                btnRemoveInclude.Enabled = true;
            }
            else
            {
                btnRemoveInclude.Enabled = false;
            }
        }

        private void lstExcludes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstExcludes.SelectedItems.Count == 1)
            {
                btnRemoveExclude.Enabled = true;
            }
            else
            {
                btnRemoveExclude.Enabled = false;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Without unsaved changes the dialog closes at once. Answering No closes it and drops
            // the edits.
            if (_Changed)
            {
                if (MessageBox.Show("Save changes before closing?", "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Runs the normal save handler, including its checks and messages. A save
                    // that is refused leaves the dialog open with the edits.
                    btnSave.PerformClick();
                    if (_Changed)
                    {
                        return;
                    }
                }
            }
            // Setting DialogResult closes the modal dialog, always with OK, whether or not
            // anything was saved.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Any change of the name marks the form changed, including changes made by loading a
        /// template, Add new or Clone.
        /// </summary>
        private void txtTemplateName_TextChanged(object sender, EventArgs e)
        {
            _Changed = true;
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Reimplements IDisposable for this form, so a call through the interface, as from a using
        /// statement, drops the reference to the template list and then disposes the components
        /// through Dispose(true). A direct call to the form's public Dispose does not run this
        /// method.
        /// </summary>
        void IDisposable.Dispose()
        {
            _FilterTemplates = null;
            Dispose(true);
        }
        #endregion
    }
}
