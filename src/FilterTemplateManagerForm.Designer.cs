namespace Fenvorio.Argus
{
    partial class FilterTemplateManagerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterTemplateManagerForm));
            this.btnClone = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.cboFilterTemplate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTemplateName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRemoveExclude = new System.Windows.Forms.Button();
            this.btnRemoveInclude = new System.Windows.Forms.Button();
            this.txtExcludeExt = new System.Windows.Forms.TextBox();
            this.btnAddExclude = new System.Windows.Forms.Button();
            this.txtIncludeExt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lstExcludes = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddInclude = new System.Windows.Forms.Button();
            this.lstIncludes = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClone
            // 
            this.btnClone.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClone.Enabled = false;
            this.btnClone.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnClone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClone.ForeColor = System.Drawing.Color.Black;
            this.btnClone.Location = new System.Drawing.Point(321, 23);
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(75, 23);
            this.btnClone.TabIndex = 3;
            this.btnClone.Text = "Clone";
            this.btnClone.UseVisualStyleBackColor = false;
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddNew.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAddNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNew.ForeColor = System.Drawing.Color.Black;
            this.btnAddNew.Location = new System.Drawing.Point(240, 23);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 23);
            this.btnAddNew.TabIndex = 2;
            this.btnAddNew.Text = "Add new";
            this.btnAddNew.UseVisualStyleBackColor = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // cboFilterTemplate
            // 
            this.cboFilterTemplate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFilterTemplate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFilterTemplate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cboFilterTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterTemplate.DropDownWidth = 250;
            this.cboFilterTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFilterTemplate.ForeColor = System.Drawing.Color.Black;
            this.cboFilterTemplate.FormattingEnabled = true;
            this.cboFilterTemplate.Location = new System.Drawing.Point(12, 25);
            this.cboFilterTemplate.Name = "cboFilterTemplate";
            this.cboFilterTemplate.Size = new System.Drawing.Size(222, 21);
            this.cboFilterTemplate.TabIndex = 1;
            this.cboFilterTemplate.SelectedIndexChanged += new System.EventHandler(this.cboFilterTemplate_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Defined Templates:";
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.BackColor = System.Drawing.Color.White;
            this.txtTemplateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemplateName.ForeColor = System.Drawing.Color.Black;
            this.txtTemplateName.Location = new System.Drawing.Point(12, 75);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(383, 21);
            this.txtTemplateName.TabIndex = 5;
            this.txtTemplateName.TextChanged += new System.EventHandler(this.txtTemplateName_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Template Name:";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(320, 341);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Location = new System.Drawing.Point(174, 341);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Location = new System.Drawing.Point(93, 341);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 18;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(12, 341);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox1.Controls.Add(this.btnRemoveExclude);
            this.groupBox1.Controls.Add(this.btnRemoveInclude);
            this.groupBox1.Controls.Add(this.txtExcludeExt);
            this.groupBox1.Controls.Add(this.btnAddExclude);
            this.groupBox1.Controls.Add(this.txtIncludeExt);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lstExcludes);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnAddInclude);
            this.groupBox1.Controls.Add(this.lstIncludes);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(12, 102);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox1.Size = new System.Drawing.Size(383, 233);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter Template Settings";
            // 
            // btnRemoveExclude
            // 
            this.btnRemoveExclude.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnRemoveExclude.Enabled = false;
            this.btnRemoveExclude.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnRemoveExclude.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnRemoveExclude.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRemoveExclude.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveExclude.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveExclude.Location = new System.Drawing.Point(316, 201);
            this.btnRemoveExclude.Name = "btnRemoveExclude";
            this.btnRemoveExclude.Size = new System.Drawing.Size(58, 23);
            this.btnRemoveExclude.TabIndex = 16;
            this.btnRemoveExclude.Text = "Remove";
            this.btnRemoveExclude.UseVisualStyleBackColor = false;
            this.btnRemoveExclude.Click += new System.EventHandler(this.btnRemoveExclude_Click);
            // 
            // btnRemoveInclude
            // 
            this.btnRemoveInclude.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnRemoveInclude.Enabled = false;
            this.btnRemoveInclude.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnRemoveInclude.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnRemoveInclude.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRemoveInclude.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveInclude.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveInclude.Location = new System.Drawing.Point(130, 201);
            this.btnRemoveInclude.Name = "btnRemoveInclude";
            this.btnRemoveInclude.Size = new System.Drawing.Size(58, 23);
            this.btnRemoveInclude.TabIndex = 11;
            this.btnRemoveInclude.Text = "Remove";
            this.btnRemoveInclude.UseVisualStyleBackColor = false;
            this.btnRemoveInclude.Click += new System.EventHandler(this.btnRemoveInclude_Click);
            // 
            // txtExcludeExt
            // 
            this.txtExcludeExt.BackColor = System.Drawing.Color.White;
            this.txtExcludeExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExcludeExt.ForeColor = System.Drawing.Color.Black;
            this.txtExcludeExt.Location = new System.Drawing.Point(195, 203);
            this.txtExcludeExt.Name = "txtExcludeExt";
            this.txtExcludeExt.Size = new System.Drawing.Size(57, 21);
            this.txtExcludeExt.TabIndex = 14;
            this.txtExcludeExt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtExcludeExt_KeyUp);
            // 
            // btnAddExclude
            // 
            this.btnAddExclude.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddExclude.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAddExclude.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddExclude.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddExclude.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddExclude.ForeColor = System.Drawing.Color.Black;
            this.btnAddExclude.Location = new System.Drawing.Point(258, 201);
            this.btnAddExclude.Name = "btnAddExclude";
            this.btnAddExclude.Size = new System.Drawing.Size(55, 23);
            this.btnAddExclude.TabIndex = 15;
            this.btnAddExclude.Text = "Add";
            this.btnAddExclude.UseVisualStyleBackColor = false;
            this.btnAddExclude.Click += new System.EventHandler(this.btnAddExclude_Click);
            // 
            // txtIncludeExt
            // 
            this.txtIncludeExt.BackColor = System.Drawing.Color.White;
            this.txtIncludeExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIncludeExt.ForeColor = System.Drawing.Color.Black;
            this.txtIncludeExt.Location = new System.Drawing.Point(9, 203);
            this.txtIncludeExt.Name = "txtIncludeExt";
            this.txtIncludeExt.Size = new System.Drawing.Size(57, 21);
            this.txtIncludeExt.TabIndex = 9;
            this.txtIncludeExt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIncludeExt_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(192, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Exclude filters:";
            // 
            // lstExcludes
            // 
            this.lstExcludes.BackColor = System.Drawing.Color.AliceBlue;
            this.lstExcludes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstExcludes.ForeColor = System.Drawing.Color.Black;
            this.lstExcludes.FormattingEnabled = true;
            this.lstExcludes.IntegralHeight = false;
            this.lstExcludes.Location = new System.Drawing.Point(195, 33);
            this.lstExcludes.Name = "lstExcludes";
            this.lstExcludes.Size = new System.Drawing.Size(179, 162);
            this.lstExcludes.TabIndex = 13;
            this.lstExcludes.SelectedIndexChanged += new System.EventHandler(this.lstExcludes_SelectedIndexChanged);
            this.lstExcludes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstExcludes_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Include filters:";
            // 
            // btnAddInclude
            // 
            this.btnAddInclude.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddInclude.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAddInclude.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddInclude.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddInclude.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddInclude.ForeColor = System.Drawing.Color.Black;
            this.btnAddInclude.Location = new System.Drawing.Point(72, 201);
            this.btnAddInclude.Name = "btnAddInclude";
            this.btnAddInclude.Size = new System.Drawing.Size(55, 23);
            this.btnAddInclude.TabIndex = 10;
            this.btnAddInclude.Text = "Add";
            this.btnAddInclude.UseVisualStyleBackColor = false;
            this.btnAddInclude.Click += new System.EventHandler(this.btnAddInclude_Click);
            // 
            // lstIncludes
            // 
            this.lstIncludes.BackColor = System.Drawing.Color.AliceBlue;
            this.lstIncludes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstIncludes.ForeColor = System.Drawing.Color.Black;
            this.lstIncludes.FormattingEnabled = true;
            this.lstIncludes.IntegralHeight = false;
            this.lstIncludes.Location = new System.Drawing.Point(9, 33);
            this.lstIncludes.Name = "lstIncludes";
            this.lstIncludes.Size = new System.Drawing.Size(179, 162);
            this.lstIncludes.TabIndex = 8;
            this.lstIncludes.SelectedIndexChanged += new System.EventHandler(this.lstIncludes_SelectedIndexChanged);
            this.lstIncludes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstIncludes_KeyUp);
            // 
            // FilterTemplateManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(407, 374);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtTemplateName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClone);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.cboFilterTemplate);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterTemplateManagerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter Template Manager";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnClone;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.ComboBox cboFilterTemplate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTemplateName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAddInclude;
        private System.Windows.Forms.ListBox lstIncludes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lstExcludes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRemoveExclude;
        private System.Windows.Forms.Button btnRemoveInclude;
        private System.Windows.Forms.TextBox txtExcludeExt;
        private System.Windows.Forms.Button btnAddExclude;
        private System.Windows.Forms.TextBox txtIncludeExt;
    }
}
