/*
 * Drives the filter and search template managers, the macro editor and the about box without a
 * user, reaching their private controls and click handlers through reflection. Control fetches a
 * designer field and Click calls a handler directly. Answering wraps Click with a timer that
 * closes each message box the handler shows modally, using a prepared answer. The tests check that
 * the dialogs keep the caller's list and which of them sort it. They also check what Clone, Add
 * new, Reset and Save do, and that a refused save keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Fenvorio.Argus.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Reads a private instance field of the form by name, as the designer's control fields
        /// are. A wrong name makes GetField return null, so the test fails with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(Form form, string name)
        {
            // Calls the non-public handler named name + "_Click" directly, with the form as sender
            // and EventArgs.Empty, so no real mouse click is needed. An exception inside the
            // handler comes back wrapped in a TargetInvocationException.
            form.GetType().GetMethod(name + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Runs a click and answers each message box that it shows with the next answer.
        /// </summary>
        static void Answering(Form form, string name, params DialogResult[] answers)
        {
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            // This is a Windows Forms timer, whose Tick runs on this thread's message loop. A
            // modal message box shown inside the click runs that loop, so the ticks fire while
            // Click is still blocked.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // OpenForms is copied with ToList because closing a box changes the collection
                // while it is walked. A message box is recognised here as a visible open form
                // whose type is declared inside MessageBox.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().DeclaringType == typeof(MessageBox) && open.Visible)
                    {
                        // Setting DialogResult closes the modal box and makes it return this
                        // answer. A box beyond the given answers makes Dequeue throw
                        // InvalidOperationException.
                        open.DialogResult = queue.Dequeue();
                    }
                }
            };
            timer.Start();
            Click(form, name);
            // Disposing stops the timer once the click has returned, so no later tick touches
            // another test's forms.
            timer.Dispose();
            // Every answer must have been used, so a message box that was expected but never shown
            // fails here.
            Assert.Empty(queue);
        }

        [Fact]
        public void FilterTemplateManagerLoadsSortsClonesAndResets()
        {
            List<FilterTemplate> templates = new List<FilterTemplate>();
            templates.Add(new FilterTemplate("Text files", "*.txt|*.csv", "b*"));
            templates.Add(new FilterTemplate("Only includes", "*.log"));
            templates.Add(new FilterTemplate("Alpha"));

            using (FilterTemplateManagerForm form = new FilterTemplateManagerForm(templates))
            {
                ComboBox combo = Control<ComboBox>(form, "cboFilterTemplate");
                ListBox includes = Control<ListBox>(form, "lstIncludes");
                TextBox name = Control<TextBox>(form, "txtTemplateName");

                // The form keeps the caller's list and sorts it by name in place, giving Alpha,
                // Only includes, Text files. Alpha, now first, is the template loaded.
                Assert.Same(templates, form.FilterTemplates);
                Assert.Equal(new[] { "Alpha", "Only includes", "Text files" }, templates.Select(t => t.Name));
                Assert.Equal("Alpha", name.Text);
                Assert.Empty(includes.Items);

                combo.SelectedIndex = 2;
                Assert.Equal(new object[] { "*.txt", "*.csv" }, includes.Items.Cast<object>());
                Assert.Equal("b*", Control<ListBox>(form, "lstExcludes").Items[0]);

                // Clone prefixes the name with "Copy of" and keeps the includes. Neither Clone nor
                // Add new puts a template in the list, which still holds 3 after Reset brings back
                // the selected one.
                Click(form, "btnClone");
                Assert.Equal("Copy of Text files", name.Text);
                Assert.Equal(2, includes.Items.Count);

                Click(form, "btnAddNew");
                Assert.Empty(includes.Items);
                Click(form, "btnReset");
                Assert.Equal("Text files", name.Text);
                Assert.Equal(2, includes.Items.Count);
                Assert.Equal(3, templates.Count);

                // A rename is saved in place, and saving it again changes the same template.
                name.Text = "Texts";
                // Each Save shows one message box, answered OK. The second save must not add a
                // template, as the names afterwards show.
                Answering(form, "btnSave", DialogResult.OK);
                Assert.Equal("Texts", combo.Text);
                Answering(form, "btnSave", DialogResult.OK);
                Assert.Equal(new[] { "Alpha", "Only includes", "Texts" }, templates.Select(t => t.Name));
            }
        }

        [Fact]
        public void SearchTemplateManagerLoadsAndKeepsModesExclusive()
        {
            SearchTemplate phonetic = new SearchTemplate();
            phonetic.Name = "Phonetic";
            phonetic.Exact = false;
            phonetic.Phonetic = true;
            phonetic.PhoneticExact = true;
            SearchTemplate exact = new SearchTemplate();
            exact.Name = "Exact";
            List<SearchTemplate> templates = new List<SearchTemplate> { phonetic, exact };

            using (SearchTemplateManagerForm form = new SearchTemplateManagerForm(templates))
            {
                ComboBox combo = Control<ComboBox>(form, "cboSearchTemplate");
                CheckBox chkExact = Control<CheckBox>(form, "chkExact");
                CheckBox chkPhonetic = Control<CheckBox>(form, "chkPhonetic");

                Assert.Same(templates, form.SearchTemplates);
                Assert.Equal("Exact", templates[0].Name);
                // After sorting, Exact comes first, and a default SearchTemplate has its Exact
                // mode checked.
                Assert.True(chkExact.Checked);

                combo.SelectedIndex = 1;
                Assert.True(chkPhonetic.Checked);
                Assert.True(Control<CheckBox>(form, "chkPhoneticExact").Checked);
                Assert.False(chkExact.Checked);
                // A template in phonetic mode checks Phonetic and Phonetic exact and leaves Exact
                // unchecked and disabled. Checking Exact after Add new likewise disables Phonetic.
                Assert.False(chkExact.Enabled);

                Click(form, "btnClone");
                Assert.Equal("Copy of Phonetic", Control<TextBox>(form, "txtTemplateName").Text);

                Click(form, "btnAddNew");
                Assert.False(chkPhonetic.Checked);
                Assert.True(chkExact.Enabled);
                chkExact.Checked = true;
                Assert.False(chkPhonetic.Enabled);

                Click(form, "btnReset");
                Assert.True(chkPhonetic.Checked);
                Assert.Equal(2, templates.Count);

                // A rename is saved in place; saving it again and Reset keep to that template.
                TextBox name = Control<TextBox>(form, "txtTemplateName");
                name.Text = "Sounds like";
                Answering(form, "btnSave", DialogResult.OK);
                Answering(form, "btnSave", DialogResult.OK);
                Click(form, "btnReset");
                Assert.Equal("Sounds like", name.Text);
                Assert.Equal(new[] { "Exact", "Sounds like" }, templates.Select(t => t.Name));

                // Another template's name is refused, whatever its case.
                name.Text = "EXACT";
                // The refusal shows one message box, answered OK, and the list keeps both names
                // unchanged.
                Answering(form, "btnSave", DialogResult.OK);
                Assert.Equal(new[] { "Exact", "Sounds like" }, templates.Select(t => t.Name));

                // Closing with a save that is refused keeps the dialog and its edits open.
                form.Show();
                Click(form, "btnAddNew");
                // The first box, answered Yes, asks to save, and the second, answered OK, reports
                // the refused save. DialogResult stays None, so the dialog is still open with the
                // new template's name.
                Answering(form, "btnClose", DialogResult.Yes, DialogResult.OK);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal("New Search Template", name.Text);
            }
        }

        [Fact]
        public void MacroEditorListsAndLoadsTheCallersMacros()
        {
            List<Macro> macros = new List<Macro>();
            macros.Add(new Macro("Launch File", "%assoc%", ""));
            macros.Add(new Macro("Echo", "/bin/sh", "-c \"echo %match% %line% %col%\""));

            using (MacroEditorForm form = new MacroEditorForm(macros))
            {
                ComboBox combo = Control<ComboBox>(form, "cboMacro");

                // Unlike the template managers, the macro editor keeps the caller's order, and it
                // loads the first macro on opening.
                Assert.Same(macros, form.Macros);
                Assert.Equal(new object[] { "Launch File", "Echo" }, combo.Items.Cast<object>());
                Assert.Equal("%assoc%", Control<TextBox>(form, "txtApplication").Text);

                combo.SelectedIndex = 1;
                Assert.Equal("Echo", Control<TextBox>(form, "txtMacroName").Text);
                Assert.Equal("/bin/sh", Control<TextBox>(form, "txtApplication").Text);
                Assert.Equal("-c \"echo %match% %line% %col%\"", Control<TextBox>(form, "txtArguments").Text);

                // Another macro's name is refused, and closing with that refused save stays open.
                Control<TextBox>(form, "txtMacroName").Text = "launch file";
                form.Show();
                // Yes agrees to save and OK dismisses the refusal. The macro keeps the name Echo
                // because "launch file" differs from Launch File only in case.
                Answering(form, "btnClose", DialogResult.Yes, DialogResult.OK);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal("Echo", macros[1].Name);

                Click(form, "btnAddNew");
                Assert.Equal("", Control<TextBox>(form, "txtApplication").Text);
                // Add new clears the fields but adds nothing to the list, which still holds 2.
                Assert.Equal(2, macros.Count);
            }
        }

        [Fact]
        public void AboutShowsPictureAndVersion()
        {
            using (AboutForm form = new AboutForm())
            {
                Assert.NotNull(Control<PictureBox>(form, "picAbout").Image);
                string version = typeof(AboutForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                // The label reads "Version " followed by the assembly's informational version
                // attribute.
                Assert.Equal("Version " + version, Control<Label>(form, "lblVersion").Text);
            }
        }
    }
}
