/*
 * A modal dialog for browsing, creating, cloning, editing and deleting search templates held in a
 * list passed in by the caller. The constructor takes that list, or a new empty one, then sorts it
 * and fills the combo. Picking a name copies that template's flags into the check boxes, and Save
 * writes them back into the same list objects or appends a new template. Two flags steer the flow:
 * _EditExisting decides whether Save updates the template named in the combo or adds one, and
 * _Changed records unsaved edits so Close can offer to save. The CheckedChanged handlers keep the
 * four mode boxes (Exact, Phonetic, Extensive, Regular Expressions) mutually exclusive and enable
 * each mode's sub-options.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenvorio.Argus
{

   internal class SearchTemplateManagerForm : System.Windows.Forms.Form, System.IDisposable
   {
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.ComboBox cboSearchTemplate;
      private System.Windows.Forms.Button btnAddNew;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.TextBox txtTemplateName;
      private System.Windows.Forms.Button btnClone;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.CheckBox chkIgnoreDigits;
      private System.Windows.Forms.CheckBox chkIgnoreUpper;
      private System.Windows.Forms.CheckBox chkBadChars;
      private System.Windows.Forms.CheckBox chkExtraChars;
      private System.Windows.Forms.CheckBox chkForgotten;
      private System.Windows.Forms.CheckBox chkExtensive;
      private System.Windows.Forms.CheckBox chkPhoneticNear;
      private System.Windows.Forms.CheckBox chkPhoneticExact;
      private System.Windows.Forms.CheckBox chkPhonetic;
      private System.Windows.Forms.CheckBox chkWholeWords;
      private System.Windows.Forms.CheckBox chkCaseSensitive;
      private System.Windows.Forms.CheckBox chkExact;
      private System.Windows.Forms.Button btnSave;
      private System.Windows.Forms.Button btnReset;
      private System.Windows.Forms.Button btnDelete;
      private System.Windows.Forms.Button btnClose;
      private System.Windows.Forms.CheckBox chkRegExCase;
      private System.Windows.Forms.CheckBox chkRegEx;

      /// <summary>
      /// Holds the caller's list by reference, so Save, Delete and Sort change the caller's list in
      /// place; only a null argument gets a new list.
      /// </summary>
      private List<SearchTemplate> _SearchTemplates;
      /// <summary>
      /// Set by the name text box, the mode handlers, Add new and Clone; cleared after a load, save
      /// or delete.
      /// </summary>
      private bool _Changed;
      /// <summary>
      /// True while the fields show a stored template, so Save updates the template selected in the
      /// combo; false after Add new or Clone, so Save appends a new one.
      /// </summary>
      private bool _EditExisting;

      #region Dispose

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The designer container is disposed only on the Dispose(true) path and only if it was
         // created.
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchTemplateManagerForm));
         label1 = new System.Windows.Forms.Label();
         cboSearchTemplate = new System.Windows.Forms.ComboBox();
         btnAddNew = new System.Windows.Forms.Button();
         label2 = new System.Windows.Forms.Label();
         txtTemplateName = new System.Windows.Forms.TextBox();
         btnClone = new System.Windows.Forms.Button();
         groupBox1 = new System.Windows.Forms.GroupBox();
         chkRegExCase = new System.Windows.Forms.CheckBox();
         chkRegEx = new System.Windows.Forms.CheckBox();
         chkIgnoreDigits = new System.Windows.Forms.CheckBox();
         chkIgnoreUpper = new System.Windows.Forms.CheckBox();
         chkBadChars = new System.Windows.Forms.CheckBox();
         chkExtraChars = new System.Windows.Forms.CheckBox();
         chkForgotten = new System.Windows.Forms.CheckBox();
         chkExtensive = new System.Windows.Forms.CheckBox();
         chkPhoneticNear = new System.Windows.Forms.CheckBox();
         chkPhoneticExact = new System.Windows.Forms.CheckBox();
         chkPhonetic = new System.Windows.Forms.CheckBox();
         chkWholeWords = new System.Windows.Forms.CheckBox();
         chkCaseSensitive = new System.Windows.Forms.CheckBox();
         chkExact = new System.Windows.Forms.CheckBox();
         btnSave = new System.Windows.Forms.Button();
         btnReset = new System.Windows.Forms.Button();
         btnDelete = new System.Windows.Forms.Button();
         btnClose = new System.Windows.Forms.Button();
         groupBox1.SuspendLayout();
         SuspendLayout();
         // 
         // label1
         // 
         label1.AutoSize = true;
         label1.Location = new System.Drawing.Point(12, 9);
         label1.Name = "label1";
         label1.Size = new System.Drawing.Size(100, 13);
         label1.TabIndex = 0;
         label1.Text = "Defined Templates:";
         // 
         // cboSearchTemplate
         // 
         cboSearchTemplate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         cboSearchTemplate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         cboSearchTemplate.BackColor = System.Drawing.Color.LightSteelBlue;
         cboSearchTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         cboSearchTemplate.DropDownWidth = 250;
         cboSearchTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         cboSearchTemplate.ForeColor = System.Drawing.Color.Black;
         cboSearchTemplate.FormattingEnabled = true;
         cboSearchTemplate.Location = new System.Drawing.Point(12, 25);
         cboSearchTemplate.Name = "cboSearchTemplate";
         cboSearchTemplate.Size = new System.Drawing.Size(222, 21);
         cboSearchTemplate.TabIndex = 1;
         cboSearchTemplate.SelectedIndexChanged += cboSearchTemplate_SelectedIndexChanged;
         // 
         // btnAddNew
         // 
         btnAddNew.BackColor = System.Drawing.Color.LightSteelBlue;
         btnAddNew.FlatAppearance.BorderColor = System.Drawing.Color.Black;
         btnAddNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         btnAddNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         btnAddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         btnAddNew.Location = new System.Drawing.Point(240, 23);
         btnAddNew.Name = "btnAddNew";
         btnAddNew.Size = new System.Drawing.Size(75, 23);
         btnAddNew.TabIndex = 2;
         btnAddNew.Text = "Add new";
         btnAddNew.UseVisualStyleBackColor = false;
         btnAddNew.Click += btnAddNew_Click;
         // 
         // label2
         // 
         label2.AutoSize = true;
         label2.Location = new System.Drawing.Point(12, 59);
         label2.Name = "label2";
         label2.Size = new System.Drawing.Size(85, 13);
         label2.TabIndex = 4;
         label2.Text = "Template Name:";
         // 
         // txtTemplateName
         // 
         txtTemplateName.BackColor = System.Drawing.Color.White;
         txtTemplateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         txtTemplateName.ForeColor = System.Drawing.Color.Black;
         txtTemplateName.Location = new System.Drawing.Point(12, 75);
         txtTemplateName.Name = "txtTemplateName";
         txtTemplateName.Size = new System.Drawing.Size(383, 21);
         txtTemplateName.TabIndex = 5;
         txtTemplateName.TextChanged += txtTemplateName_TextChanged;
         // 
         // btnClone
         // 
         btnClone.BackColor = System.Drawing.Color.LightSteelBlue;
         btnClone.Enabled = false;
         btnClone.FlatAppearance.BorderColor = System.Drawing.Color.Black;
         btnClone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         btnClone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         btnClone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         btnClone.Location = new System.Drawing.Point(321, 23);
         btnClone.Name = "btnClone";
         btnClone.Size = new System.Drawing.Size(75, 23);
         btnClone.TabIndex = 3;
         btnClone.Text = "Clone";
         btnClone.UseVisualStyleBackColor = false;
         btnClone.Click += btnClone_Click;
         // 
         // groupBox1
         // 
         groupBox1.Controls.Add(chkRegExCase);
         groupBox1.Controls.Add(chkRegEx);
         groupBox1.Controls.Add(chkIgnoreDigits);
         groupBox1.Controls.Add(chkIgnoreUpper);
         groupBox1.Controls.Add(chkBadChars);
         groupBox1.Controls.Add(chkExtraChars);
         groupBox1.Controls.Add(chkForgotten);
         groupBox1.Controls.Add(chkExtensive);
         groupBox1.Controls.Add(chkPhoneticNear);
         groupBox1.Controls.Add(chkPhoneticExact);
         groupBox1.Controls.Add(chkPhonetic);
         groupBox1.Controls.Add(chkWholeWords);
         groupBox1.Controls.Add(chkCaseSensitive);
         groupBox1.Controls.Add(chkExact);
         groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         groupBox1.Location = new System.Drawing.Point(12, 102);
         groupBox1.Name = "groupBox1";
         groupBox1.Size = new System.Drawing.Size(383, 216);
         groupBox1.TabIndex = 6;
         groupBox1.TabStop = false;
         groupBox1.Text = "Search Template Settings";
         // 
         // chkRegExCase
         // 
         chkRegExCase.AutoSize = true;
         chkRegExCase.Enabled = false;
         chkRegExCase.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkRegExCase.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkRegExCase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkRegExCase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkRegExCase.Location = new System.Drawing.Point(30, 189);
         chkRegExCase.Name = "chkRegExCase";
         chkRegExCase.Size = new System.Drawing.Size(93, 17);
         chkRegExCase.TabIndex = 20;
         chkRegExCase.Text = "Case Sensitive";
         chkRegExCase.UseVisualStyleBackColor = true;
         // 
         // chkRegEx
         // 
         chkRegEx.AutoSize = true;
         chkRegEx.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkRegEx.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkRegEx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkRegEx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkRegEx.Location = new System.Drawing.Point(12, 166);
         chkRegEx.Name = "chkRegEx";
         chkRegEx.Size = new System.Drawing.Size(120, 17);
         chkRegEx.TabIndex = 19;
         chkRegEx.Text = "Regular Expressions";
         chkRegEx.UseVisualStyleBackColor = true;
         chkRegEx.CheckedChanged += chkRegEx_CheckedChanged;
         // 
         // chkIgnoreDigits
         // 
         chkIgnoreDigits.AutoSize = true;
         chkIgnoreDigits.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkIgnoreDigits.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkIgnoreDigits.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkIgnoreDigits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkIgnoreDigits.Location = new System.Drawing.Point(197, 143);
         chkIgnoreDigits.Name = "chkIgnoreDigits";
         chkIgnoreDigits.Size = new System.Drawing.Size(141, 17);
         chkIgnoreDigits.TabIndex = 18;
         chkIgnoreDigits.Text = "Ignore Words with Digits";
         chkIgnoreDigits.UseVisualStyleBackColor = true;
         // 
         // chkIgnoreUpper
         // 
         chkIgnoreUpper.AutoSize = true;
         chkIgnoreUpper.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkIgnoreUpper.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkIgnoreUpper.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkIgnoreUpper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkIgnoreUpper.Location = new System.Drawing.Point(197, 120);
         chkIgnoreUpper.Name = "chkIgnoreUpper";
         chkIgnoreUpper.Size = new System.Drawing.Size(123, 17);
         chkIgnoreUpper.TabIndex = 17;
         chkIgnoreUpper.Text = "Ignore All Uppercase";
         chkIgnoreUpper.UseVisualStyleBackColor = true;
         // 
         // chkBadChars
         // 
         chkBadChars.AutoSize = true;
         chkBadChars.Enabled = false;
         chkBadChars.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkBadChars.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkBadChars.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkBadChars.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkBadChars.Location = new System.Drawing.Point(215, 97);
         chkBadChars.Name = "chkBadChars";
         chkBadChars.Size = new System.Drawing.Size(97, 17);
         chkBadChars.TabIndex = 16;
         chkBadChars.Text = "Bad Characters";
         chkBadChars.UseVisualStyleBackColor = true;
         // 
         // chkExtraChars
         // 
         chkExtraChars.AutoSize = true;
         chkExtraChars.Enabled = false;
         chkExtraChars.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkExtraChars.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkExtraChars.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkExtraChars.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkExtraChars.Location = new System.Drawing.Point(215, 74);
         chkExtraChars.Name = "chkExtraChars";
         chkExtraChars.Size = new System.Drawing.Size(105, 17);
         chkExtraChars.TabIndex = 15;
         chkExtraChars.Text = "Extra Characters";
         chkExtraChars.UseVisualStyleBackColor = true;
         // 
         // chkForgotten
         // 
         chkForgotten.AutoSize = true;
         chkForgotten.Enabled = false;
         chkForgotten.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkForgotten.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkForgotten.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkForgotten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkForgotten.Location = new System.Drawing.Point(215, 51);
         chkForgotten.Name = "chkForgotten";
         chkForgotten.Size = new System.Drawing.Size(127, 17);
         chkForgotten.TabIndex = 14;
         chkForgotten.Text = "Forgotten Characters";
         chkForgotten.UseVisualStyleBackColor = true;
         // 
         // chkExtensive
         // 
         chkExtensive.AutoSize = true;
         chkExtensive.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkExtensive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkExtensive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkExtensive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkExtensive.Location = new System.Drawing.Point(197, 28);
         chkExtensive.Name = "chkExtensive";
         chkExtensive.Size = new System.Drawing.Size(106, 17);
         chkExtensive.TabIndex = 13;
         chkExtensive.Text = "Extensive Search";
         chkExtensive.UseVisualStyleBackColor = true;
         chkExtensive.CheckedChanged += chkExtensive_CheckedChanged;
         // 
         // chkPhoneticNear
         // 
         chkPhoneticNear.AutoSize = true;
         chkPhoneticNear.Enabled = false;
         chkPhoneticNear.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkPhoneticNear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkPhoneticNear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkPhoneticNear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkPhoneticNear.Location = new System.Drawing.Point(30, 143);
         chkPhoneticNear.Name = "chkPhoneticNear";
         chkPhoneticNear.Size = new System.Drawing.Size(127, 17);
         chkPhoneticNear.TabIndex = 12;
         chkPhoneticNear.Text = "Include Near Matches";
         chkPhoneticNear.UseVisualStyleBackColor = true;
         chkPhoneticNear.CheckedChanged += chkPhoneticNear_CheckedChanged;
         // 
         // chkPhoneticExact
         // 
         chkPhoneticExact.AutoSize = true;
         chkPhoneticExact.Enabled = false;
         chkPhoneticExact.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkPhoneticExact.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkPhoneticExact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkPhoneticExact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkPhoneticExact.Location = new System.Drawing.Point(30, 120);
         chkPhoneticExact.Name = "chkPhoneticExact";
         chkPhoneticExact.Size = new System.Drawing.Size(118, 17);
         chkPhoneticExact.TabIndex = 11;
         chkPhoneticExact.Text = "Exact Matches Only";
         chkPhoneticExact.UseVisualStyleBackColor = true;
         chkPhoneticExact.CheckedChanged += chkPhoneticExact_CheckedChanged;
         // 
         // chkPhonetic
         // 
         chkPhonetic.AutoSize = true;
         chkPhonetic.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkPhonetic.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkPhonetic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkPhonetic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkPhonetic.Location = new System.Drawing.Point(12, 97);
         chkPhonetic.Name = "chkPhonetic";
         chkPhonetic.Size = new System.Drawing.Size(107, 17);
         chkPhonetic.TabIndex = 10;
         chkPhonetic.Text = "Phonetic Matches";
         chkPhonetic.UseVisualStyleBackColor = true;
         chkPhonetic.CheckedChanged += chkPhonetic_CheckedChanged;
         // 
         // chkWholeWords
         // 
         chkWholeWords.AutoSize = true;
         chkWholeWords.Enabled = false;
         chkWholeWords.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkWholeWords.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkWholeWords.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkWholeWords.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkWholeWords.Location = new System.Drawing.Point(30, 74);
         chkWholeWords.Name = "chkWholeWords";
         chkWholeWords.Size = new System.Drawing.Size(112, 17);
         chkWholeWords.TabIndex = 9;
         chkWholeWords.Text = "Whole Words Only";
         chkWholeWords.UseVisualStyleBackColor = true;
         // 
         // chkCaseSensitive
         // 
         chkCaseSensitive.AutoSize = true;
         chkCaseSensitive.Enabled = false;
         chkCaseSensitive.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkCaseSensitive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkCaseSensitive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkCaseSensitive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkCaseSensitive.Location = new System.Drawing.Point(30, 51);
         chkCaseSensitive.Name = "chkCaseSensitive";
         chkCaseSensitive.Size = new System.Drawing.Size(93, 17);
         chkCaseSensitive.TabIndex = 8;
         chkCaseSensitive.Text = "Case Sensitive";
         chkCaseSensitive.UseVisualStyleBackColor = true;
         // 
         // chkExact
         // 
         chkExact.AutoSize = true;
         chkExact.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
         chkExact.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         chkExact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         chkExact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         chkExact.Location = new System.Drawing.Point(12, 28);
         chkExact.Name = "chkExact";
         chkExact.Size = new System.Drawing.Size(118, 17);
         chkExact.TabIndex = 7;
         chkExact.Text = "Exact Matches Only";
         chkExact.UseVisualStyleBackColor = true;
         chkExact.CheckedChanged += chkExact_CheckedChanged;
         // 
         // btnSave
         // 
         btnSave.BackColor = System.Drawing.Color.LightSteelBlue;
         btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
         btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         btnSave.Location = new System.Drawing.Point(12, 324);
         btnSave.Name = "btnSave";
         btnSave.Size = new System.Drawing.Size(75, 23);
         btnSave.TabIndex = 19;
         btnSave.Text = "Save";
         btnSave.UseVisualStyleBackColor = false;
         btnSave.Click += btnSave_Click;
         // 
         // btnReset
         // 
         btnReset.BackColor = System.Drawing.Color.LightSteelBlue;
         btnReset.FlatAppearance.BorderColor = System.Drawing.Color.Black;
         btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         btnReset.Location = new System.Drawing.Point(93, 324);
         btnReset.Name = "btnReset";
         btnReset.Size = new System.Drawing.Size(75, 23);
         btnReset.TabIndex = 20;
         btnReset.Text = "Reset";
         btnReset.UseVisualStyleBackColor = false;
         btnReset.Click += btnReset_Click;
         // 
         // btnDelete
         // 
         btnDelete.BackColor = System.Drawing.Color.LightSteelBlue;
         btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
         btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         btnDelete.Location = new System.Drawing.Point(174, 324);
         btnDelete.Name = "btnDelete";
         btnDelete.Size = new System.Drawing.Size(75, 23);
         btnDelete.TabIndex = 21;
         btnDelete.Text = "Delete";
         btnDelete.UseVisualStyleBackColor = false;
         btnDelete.Click += btnDelete_Click;
         // 
         // btnClose
         // 
         btnClose.BackColor = System.Drawing.Color.LightSteelBlue;
         btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Black;
         btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
         btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         btnClose.Location = new System.Drawing.Point(320, 324);
         btnClose.Name = "btnClose";
         btnClose.Size = new System.Drawing.Size(75, 23);
         btnClose.TabIndex = 22;
         btnClose.Text = "Close";
         btnClose.UseVisualStyleBackColor = false;
         btnClose.Click += btnClose_Click;
         // 
         // SearchTemplateManagerForm
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         BackColor = System.Drawing.Color.AliceBlue;
         ClientSize = new System.Drawing.Size(407, 358);
         Controls.Add(btnClose);
         Controls.Add(btnDelete);
         Controls.Add(btnReset);
         Controls.Add(btnSave);
         Controls.Add(groupBox1);
         Controls.Add(btnClone);
         Controls.Add(txtTemplateName);
         Controls.Add(label2);
         Controls.Add(btnAddNew);
         Controls.Add(cboSearchTemplate);
         Controls.Add(label1);
         Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         ForeColor = System.Drawing.Color.Black;
         FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "SearchTemplateManagerForm";
         ShowInTaskbar = false;
         StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         Text = "Search Template Manager";
         groupBox1.ResumeLayout(false);
         groupBox1.PerformLayout();
         ResumeLayout(false);
         PerformLayout();
      }

      #endregion

      internal SearchTemplateManagerForm(List<SearchTemplate> currentTemplates)
      {
         // Must run first, because UpdateSearchTemplates below fills cboSearchTemplate.
         InitializeComponent();

         _SearchTemplates = currentTemplates;

         // A null list becomes an empty one so later loops need no null checks; the caller gets
         // this new list back through SearchTemplates.
         if (_SearchTemplates == null) {
            _SearchTemplates = new List<SearchTemplate>();
         }

         // Selecting the first entry raises SelectedIndexChanged, which loads that template into
         // the controls.
         UpdateSearchTemplates();
      }

      #region Properties

      internal List<SearchTemplate> SearchTemplates
      {
         get { return _SearchTemplates; }
      }

      #endregion

      #region Control Management

      /// <summary>
      /// Rebuilds the combo from the list after sorting it with the default comparer of
      /// SearchTemplate. The combo order therefore matches the list order.
      /// </summary>
      private void UpdateSearchTemplates()
      {
         cboSearchTemplate.Items.Clear();

         _SearchTemplates.Sort();

         foreach (SearchTemplate t in _SearchTemplates) {
            cboSearchTemplate.Items.Add(t.Name);
         }

         // On an empty list nothing is selected, and the fields keep whatever they showed before.
         if (cboSearchTemplate.Items.Count > 0) {
            cboSearchTemplate.SelectedIndex = 0;
            btnClone.Enabled = true;
         }
      }

      /// <summary>
      /// Finds the template whose name equals the combo text exactly and case-sensitively. If none
      /// matches, nothing changes.
      /// </summary>
      private void LoadSelectedTemplate()
      {
         foreach (SearchTemplate t in _SearchTemplates) {
            if (t.Name == cboSearchTemplate.Text) {
               txtTemplateName.Text = t.Name;
               // Setting Checked runs the CheckedChanged handlers below, which can clear or
               // disable other boxes. For example, assigning Phonetic true unchecks Case
               // Sensitive, which was assigned a few lines earlier.
               chkBadChars.Checked = t.BadChars;
               chkCaseSensitive.Checked = t.CaseSensitive;
               chkExact.Checked = t.Exact;
               chkExtensive.Checked = t.Extensive;
               chkExtraChars.Checked = t.ExtraChars;
               chkForgotten.Checked = t.ForgottenChars;
               chkIgnoreDigits.Checked = t.IgnoreWordsWithDigits;
               chkIgnoreUpper.Checked = t.IgnoreAllUppercase;
               chkPhonetic.Checked = t.Phonetic;
               chkPhoneticExact.Checked = t.PhoneticExact;
               chkPhoneticNear.Checked = t.PhoneticNear;
               chkWholeWords.Checked = t.WholeWords;
               chkRegEx.Checked = t.RegularExpressions;
               chkRegExCase.Checked = t.RegExCaseSensitive;
               // The flags are reset after the assignments, because those assignments run
               // TextChanged and CheckedChanged, which set _Changed to true.
               _EditExisting = true;
               _Changed = false;
               break;
            }
         }
      }

      /// <summary>
      /// Switching the selection replaces any unsaved edits without asking.
      /// </summary>
      private void cboSearchTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         LoadSelectedTemplate();
         _EditExisting = true;
         _Changed = false;
      }

      /// <summary>
      /// Reloads the stored values of the template selected in the combo, and returns to edit mode
      /// even after Add new or Clone.
      /// </summary>
      private void btnReset_Click(object sender, System.EventArgs e)
      {
         LoadSelectedTemplate();
         _EditExisting = true;
         _Changed = false;
      }

      private void btnSave_Click(object sender, System.EventArgs e)
      {
         // At least one of the four mode boxes must be checked.
         if (!chkExact.Checked && !chkExtensive.Checked && !chkPhonetic.Checked && !chkRegEx.Checked) {
            MessageBox.Show("You must at least check one option of 'Exact', 'Phonetic', 'Regular Expressions' and 'Extensive'." + "\r\n", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return;
         }

         // Only an empty name is rejected; a name of spaces passes.
         if (txtTemplateName.Text.Length == 0) {
            MessageBox.Show("Please enter a name for the template first.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            txtTemplateName.Focus();

            return;
         }

         // If edit mode is on but no template matches the combo text, the loop finishes without
         // returning and the template is added as new below.
         foreach (SearchTemplate t in _SearchTemplates) {
            if (_EditExisting) {
               if (t.Name == cboSearchTemplate.Text) {
                  foreach (SearchTemplate other in _SearchTemplates) {
                     // Uniqueness is checked case-insensitively against every other template.
                     // Renaming "abc" to "ABC" on itself passes, but a clash with another
                     // template's name is rejected.
                     if (other != t && other.Name.ToUpper() == txtTemplateName.Text.ToUpper()) {
                        MessageBox.Show("The name of this template is not unique!" + "\r\n" + "Please modify the name and try again.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                     }
                  }

                  // Writes into the existing object, so other references to it see the new values.
                  t.Name = txtTemplateName.Text;
                  t.BadChars = chkBadChars.Checked;
                  t.CaseSensitive = chkCaseSensitive.Checked;
                  t.Exact = chkExact.Checked;
                  t.Extensive = chkExtensive.Checked;
                  t.ExtraChars = chkExtraChars.Checked;
                  t.ForgottenChars = chkForgotten.Checked;
                  t.IgnoreAllUppercase = chkIgnoreUpper.Checked;
                  t.IgnoreWordsWithDigits = chkIgnoreDigits.Checked;
                  t.Phonetic = chkPhonetic.Checked;
                  t.PhoneticExact = chkPhoneticExact.Checked;
                  t.PhoneticNear = chkPhoneticNear.Checked;
                  t.WholeWords = chkWholeWords.Checked;
                  t.RegularExpressions = chkRegEx.Checked;
                  t.RegExCaseSensitive = chkRegExCase.Checked;

                  // Rebuilds the combo so that it shows the new name, and selects the template again.
                  UpdateSearchTemplates();
                  // Sorting can move the template, so its index is looked up again.
                  // FindStringExact ignores case, which matches the case-insensitive uniqueness
                  // rule.
                  cboSearchTemplate.SelectedIndex = cboSearchTemplate.FindStringExact(t.Name);

                  MessageBox.Show("The template was succesfully saved.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  _Changed = false;

                  return;
               }
            } else if (t.Name.ToUpper() == txtTemplateName.Text.ToUpper()) {
               MessageBox.Show("The name of this template is not unique!" + "\r\n" + "Please modify the name and try again.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return;
            }
         }

         // Save as new template

         SearchTemplate template = new SearchTemplate();
         template.Name = txtTemplateName.Text;
         template.BadChars = chkBadChars.Checked;
         template.CaseSensitive = chkCaseSensitive.Checked;
         template.Exact = chkExact.Checked;
         template.Extensive = chkExtensive.Checked;
         template.ExtraChars = chkExtraChars.Checked;
         template.ForgottenChars = chkForgotten.Checked;
         template.IgnoreAllUppercase = chkIgnoreUpper.Checked;
         template.IgnoreWordsWithDigits = chkIgnoreDigits.Checked;
         template.Phonetic = chkPhonetic.Checked;
         template.PhoneticExact = chkPhoneticExact.Checked;
         template.PhoneticNear = chkPhoneticNear.Checked;
         template.WholeWords = chkWholeWords.Checked;
         template.RegularExpressions = chkRegEx.Checked;
         template.RegExCaseSensitive = chkRegExCase.Checked;
         // The rebuild selects index 0, which loads the first template into the fields. The lookup
         // below then selects and reloads the new template.
         _SearchTemplates.Add(template);

         UpdateSearchTemplates();

         MessageBox.Show("The template was succesfully saved.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Information);

         cboSearchTemplate.SelectedIndex = cboSearchTemplate.FindStringExact(template.Name);

         _Changed = false;
         _EditExisting = true;
      }

      /// <summary>
      /// The template to delete is found by the name in the text box, compared case-insensitively,
      /// not by the combo selection.
      /// </summary>
      private void btnDelete_Click(object sender, System.EventArgs e)
      {
         foreach (SearchTemplate t in _SearchTemplates) {
            if (t.Name.ToUpper() == txtTemplateName.Text.ToUpper()) {
               if (MessageBox.Show("Are you sure you want to delete the" + "\r\n" + "template '" + t.Name + "'?", "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                  // Removing during the foreach is allowed only because the return follows before
                  // the enumerator advances.
                  _SearchTemplates.Remove(t);
                  // Selects the first remaining template. If none remain, the fields keep the
                  // deleted template's values.
                  UpdateSearchTemplates();
                  _Changed = false;
               }
               return;
            }
         }
         // Reached only when no stored name matches the text box.
         MessageBox.Show("The current template was not saved yet." + "\r\n" + "The action is cancelled.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      private void btnAddNew_Click(object sender, System.EventArgs e)
      {
         txtTemplateName.Text = "New Search Template";
         _EditExisting = false;
         _Changed = true;
         // The handlers only disable sub-options such as Forgotten Characters or the phonetic
         // pair; they do not uncheck them, so those values carry into the next save.
         chkExact.Checked = false;
         chkPhonetic.Checked = false;
         chkExtensive.Checked = false;
         chkIgnoreDigits.Checked = false;
         chkIgnoreUpper.Checked = false;
         chkRegEx.Checked = false;
         txtTemplateName.Focus();
      }

      private void btnClone_Click(object sender, System.EventArgs e)
      {
         foreach (SearchTemplate t in _SearchTemplates) {
            if (t.Name == cboSearchTemplate.Text) {
               // LoadSelectedTemplate resets the flags, so the rename and the new-mode flags must
               // come after it.
               LoadSelectedTemplate();
               txtTemplateName.Text = "Copy of " + t.Name;
               _EditExisting = false;
               _Changed = true;
               txtTemplateName.Focus();

               return;
            }
         }
      }

      private void btnClose_Click(object sender, System.EventArgs e)
      {
         // Saving is triggered through PerformClick, so the same validation applies; if validation
         // fails or the name is a duplicate, the dialog stays open with the edits.
         if (_Changed && MessageBox.Show("Save changes before closing?", "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            btnSave.PerformClick();
            if (_Changed) {
               return;
            }
         }
         // Setting DialogResult closes a dialog shown with ShowDialog. The result is OK whether or
         // not anything was saved.
         DialogResult = DialogResult.OK;
      }

      private void txtTemplateName_TextChanged(object sender, System.EventArgs e)
      {
         // Also fires on programmatic changes, such as those from LoadSelectedTemplate and Add
         // new.
         _Changed = true;
      }

      #region IDisposable implementation

      /// <summary>
      /// Runs only through an IDisposable reference, such as a using statement. After it runs,
      /// SearchTemplates returns null, so the caller must read the list first.
      /// </summary>
      void IDisposable.Dispose()
      {
         _SearchTemplates = null;
         Dispose(true);
      }

      #endregion

      #endregion

      #region UI Event handling

      private void chkExact_CheckedChanged(object sender, System.EventArgs e)
      {
         // Each box is unchecked before it is disabled. Unchecking it runs that box's handler,
         // which re-enables the other modes, and the Enabled = false that follows overrides that.
         if (chkExact.Checked) {
            chkPhonetic.Checked = false;
            chkPhonetic.Enabled = false;
            chkExtensive.Checked = false;
            chkExtensive.Enabled = false;
            chkRegEx.Checked = false;
            chkRegEx.Enabled = false;
            chkCaseSensitive.Enabled = true;
            chkWholeWords.Enabled = true;
         } else {
            chkPhonetic.Enabled = true;
            chkExtensive.Enabled = true;
            chkRegEx.Enabled = true;
            chkCaseSensitive.Enabled = false;
            // Leaving Exact clears its two sub-options, so their values are not saved with another
            // mode.
            chkCaseSensitive.Checked = false;
            chkWholeWords.Enabled = false;
            chkWholeWords.Checked = false;
         }

         _Changed = true;
      }

      private void chkPhonetic_CheckedChanged(object sender, System.EventArgs e)
      {
         if (chkPhonetic.Checked) {
            chkExact.Checked = false;
            chkExact.Enabled = false;
            chkExtensive.Checked = false;
            chkExtensive.Enabled = false;
            chkRegEx.Checked = false;
            chkRegEx.Enabled = false;
            chkCaseSensitive.Checked = false;
            // Whole Words is checked here even though it stays disabled unless Exact is on, so a
            // phonetic template is saved with WholeWords true.
            chkWholeWords.Checked = true;
            chkPhoneticExact.Enabled = true;
            chkPhoneticNear.Enabled = true;
         } else {
            chkExact.Enabled = true;
            chkExtensive.Enabled = true;
            chkRegEx.Enabled = true;
            chkPhoneticExact.Enabled = false;
            chkPhoneticNear.Enabled = false;
         }

         _Changed = true;
      }

      private void chkExtensive_CheckedChanged(object sender, System.EventArgs e)
      {
         if (chkExtensive.Checked) {
            chkExact.Checked = false;
            chkExact.Enabled = false;
            chkPhonetic.Checked = false;
            chkPhonetic.Enabled = false;
            chkRegEx.Checked = false;
            chkRegEx.Enabled = false;
            // Unchecking Extensive only disables these three options, so their checked state is
            // kept.
            chkForgotten.Enabled = true;
            chkExtraChars.Enabled = true;
            chkBadChars.Enabled = true;
         } else {
            chkExact.Enabled = true;
            chkPhonetic.Enabled = true;
            chkRegEx.Enabled = true;
            chkForgotten.Enabled = false;
            chkExtraChars.Enabled = false;
            chkBadChars.Enabled = false;
         }

         _Changed = true;
      }

      private void chkRegEx_CheckedChanged(object sender, System.EventArgs e)
      {
         if (chkRegEx.Checked) {
            chkExact.Checked = false;
            chkExact.Enabled = false;
            chkPhonetic.Checked = false;
            chkPhonetic.Enabled = false;
            chkExtensive.Checked = false;
            chkExtensive.Enabled = false;
            // Only the regular-expression case option follows this mode; Case Sensitive under
            // Exact is separate.
            chkRegExCase.Enabled = true;
         } else {
            chkExact.Enabled = true;
            chkPhonetic.Enabled = true;
            chkExtensive.Enabled = true;
            chkRegExCase.Enabled = false;
         }

         _Changed = true;
      }

      private void chkPhoneticExact_CheckedChanged(object sender, System.EventArgs e)
      {
         // The two phonetic options exclude each other. When one is cleared, the other is
         // re-enabled only while Phonetic is on; for example, loading a template with Phonetic off
         // leaves both disabled.
         if (chkPhoneticExact.Checked) {
            chkPhoneticNear.Checked = false;
            chkPhoneticNear.Enabled = false;
         } else {
            chkPhoneticNear.Enabled = chkPhonetic.Checked;
         }

         _Changed = true;
      }

      private void chkPhoneticNear_CheckedChanged(object sender, System.EventArgs e)
      {
         // Mirrors the handler above with the roles of the two boxes swapped.
         if (chkPhoneticNear.Checked) {
            chkPhoneticExact.Checked = false;
            chkPhoneticExact.Enabled = false;
         } else {
            chkPhoneticExact.Enabled = chkPhonetic.Checked;
         }

         _Changed = true;
      }

      #endregion
   }
}
