namespace FSx400DTM
{
    partial class Communication
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpProfibus = new System.Windows.Forms.GroupBox();
            this.txtDate = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbIdentNr = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDescription = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.grpProfibus.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProfibus
            // 
            this.grpProfibus.Controls.Add(this.btnSubmit);
            this.grpProfibus.Controls.Add(this.txtDate);
            this.grpProfibus.Controls.Add(this.txtMessage);
            this.grpProfibus.Controls.Add(this.cmbIdentNr);
            this.grpProfibus.Controls.Add(this.txtTag);
            this.grpProfibus.Controls.Add(this.txtDescription);
            this.grpProfibus.Location = new System.Drawing.Point(9, 11);
            this.grpProfibus.Name = "grpProfibus";
            this.grpProfibus.Size = new System.Drawing.Size(633, 185);
            this.grpProfibus.TabIndex = 0;
            this.grpProfibus.TabStop = false;
            this.grpProfibus.Text = "Profibus";
            // 
            // txtDate
            // 
            this.txtDate.AcceptsReturn = false;
            this.txtDate.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDate.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDate.AutoSize = true;
            this.txtDate.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDate.CaptionLabel = "Date";
            this.txtDate.CaptionUnit = "";
            this.txtDate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDate.CycleTimeText = ((short)(0));
            this.txtDate.CycleTimeUnit = ((short)(0));
            this.txtDate.HideSelection = true;
            this.txtDate.LabelTextId = "Date";
            this.txtDate.LeftLabel = 0;
            this.txtDate.LeftText = 130;
            this.txtDate.LeftUnit = 296;
            this.txtDate.Lines = new string[0];
            this.txtDate.Location = new System.Drawing.Point(6, 107);
            this.txtDate.MaxLength = 32767;
            this.txtDate.MaxLimt = "";
            this.txtDate.MinLimt = "";
            this.txtDate.Multiline = false;
            this.txtDate.Name = "txtDate";
            this.txtDate.ObjectNameDispVal = "";
            this.txtDate.ObjectNameText = "deviceInstallDate";
            this.txtDate.ObjectNameUnit = "";
            this.txtDate.PasswordChar = '\0';
            this.txtDate.ReadOnly = false;
            this.txtDate.RegisterStatusText = false;
            this.txtDate.RegisterStatusUnit = false;
            this.txtDate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDate.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NA;
            this.txtDate.SetPrecision = -1;
            this.txtDate.ShowIcon = true;
            this.txtDate.Size = new System.Drawing.Size(312, 20);
            this.txtDate.SuppressResize = true;
            this.txtDate.TabIndex = 4;
            this.txtDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDate.TextWidth = 160;
            this.txtDate.ToolTipIcon = null;
            this.txtDate.ToolTipText = "";
            this.txtDate.UnitTextId = "";
            this.txtDate.UseSystemPasswordChar = false;
            this.txtDate.VisibleLabel = true;
            this.txtDate.VisibleUnit = true;
            this.txtDate.WidthLabel = 100;
            this.txtDate.WidthUnit = 15;
            this.txtDate.WordWrap = true;
            // 
            // txtMessage
            // 
            this.txtMessage.AcceptsReturn = false;
            this.txtMessage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMessage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMessage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMessage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMessage.AutoSize = true;
            this.txtMessage.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMessage.CaptionLabel = "Message";
            this.txtMessage.CaptionUnit = "";
            this.txtMessage.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMessage.CycleTimeText = ((short)(0));
            this.txtMessage.CycleTimeUnit = ((short)(0));
            this.txtMessage.HideSelection = true;
            this.txtMessage.LabelTextId = "Message";
            this.txtMessage.LeftLabel = 0;
            this.txtMessage.LeftText = 130;
            this.txtMessage.LeftUnit = 296;
            this.txtMessage.Lines = new string[0];
            this.txtMessage.Location = new System.Drawing.Point(6, 81);
            this.txtMessage.MaxLength = 32767;
            this.txtMessage.MaxLimt = "";
            this.txtMessage.MinLimt = "";
            this.txtMessage.Multiline = false;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ObjectNameDispVal = "";
            this.txtMessage.ObjectNameText = "MESG";
            this.txtMessage.ObjectNameUnit = "";
            this.txtMessage.PasswordChar = '\0';
            this.txtMessage.ReadOnly = false;
            this.txtMessage.RegisterStatusText = false;
            this.txtMessage.RegisterStatusUnit = false;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMessage.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NA;
            this.txtMessage.SetPrecision = -1;
            this.txtMessage.ShowIcon = true;
            this.txtMessage.Size = new System.Drawing.Size(312, 20);
            this.txtMessage.SuppressResize = true;
            this.txtMessage.TabIndex = 3;
            this.txtMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMessage.TextWidth = 160;
            this.txtMessage.ToolTipIcon = null;
            this.txtMessage.ToolTipText = "";
            this.txtMessage.UnitTextId = "";
            this.txtMessage.UseSystemPasswordChar = false;
            this.txtMessage.VisibleLabel = true;
            this.txtMessage.VisibleUnit = true;
            this.txtMessage.WidthLabel = 100;
            this.txtMessage.WidthUnit = 15;
            this.txtMessage.WordWrap = true;
            // 
            // cmbIdentNr
            // 
            this.cmbIdentNr.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbIdentNr.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbIdentNr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbIdentNr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbIdentNr.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbIdentNr.CaptionLabel = "IdentNr Selector";
            this.cmbIdentNr.CaptionUnit = null;
            this.cmbIdentNr.ComboWidth = 188;
            this.cmbIdentNr.CycleTimeCombo = 0;
            this.cmbIdentNr.DataSource = null;
            this.cmbIdentNr.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbIdentNr.DropDownHeight = 106;
            this.cmbIdentNr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdentNr.DropDownWidth = 120;
            this.cmbIdentNr.Editable = true;
            this.cmbIdentNr.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbIdentNr.FormatInfo = null;
            this.cmbIdentNr.FormattingEnabled = true;
            this.cmbIdentNr.IntegralHeight = true;
            this.cmbIdentNr.ItemHeight = 13;
            this.cmbIdentNr.LabelTextId = "IdentNr Selector";
            this.cmbIdentNr.LeftCombo = 130;
            this.cmbIdentNr.LeftLabel = 0;
            this.cmbIdentNr.LeftUnit = 324;
            this.cmbIdentNr.Location = new System.Drawing.Point(6, 140);
            this.cmbIdentNr.MaxDropDownItems = 8;
            this.cmbIdentNr.MaxLength = 0;
            this.cmbIdentNr.Name = "cmbIdentNr";
            this.cmbIdentNr.ObjectNameCombo = "Profibus_PB_PNO_ID_Sel";
            this.cmbIdentNr.ObjectNameUnit = "";
            this.cmbIdentNr.RegisterStatusCombo = false;
            this.cmbIdentNr.RegisterStatusUnit = false;
            this.cmbIdentNr.SelectedIndex = -1;
            this.cmbIdentNr.SelectedItem = null;
            this.cmbIdentNr.SelectedValue = null;
            this.cmbIdentNr.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbIdentNr.ShowIcon = true;
            this.cmbIdentNr.Size = new System.Drawing.Size(319, 21);
            this.cmbIdentNr.Sorted = false;
            this.cmbIdentNr.SuppressResize = true;
            this.cmbIdentNr.TabIndex = 2;
            this.cmbIdentNr.ToolTipIcon = null;
            this.cmbIdentNr.ToolTipText = "";
            this.cmbIdentNr.UnitTextId = "";
            this.cmbIdentNr.VisibleLabel = true;
            this.cmbIdentNr.VisibleUnit = false;
            this.cmbIdentNr.WidthLabel = 100;
            this.cmbIdentNr.WidthUnit = 27;
            // 
            // txtTag
            // 
            this.txtTag.AcceptsReturn = false;
            this.txtTag.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTag.AutoSize = true;
            this.txtTag.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTag.CaptionLabel = "Tag";
            this.txtTag.CaptionUnit = "";
            this.txtTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTag.CycleTimeText = ((short)(0));
            this.txtTag.CycleTimeUnit = ((short)(0));
            this.txtTag.HideSelection = true;
            this.txtTag.LabelTextId = "Tag";
            this.txtTag.LeftLabel = 0;
            this.txtTag.LeftText = 130;
            this.txtTag.LeftUnit = 296;
            this.txtTag.Lines = new string[0];
            this.txtTag.Location = new System.Drawing.Point(6, 29);
            this.txtTag.MaxLength = 32767;
            this.txtTag.MaxLimt = "";
            this.txtTag.MinLimt = "";
            this.txtTag.Multiline = false;
            this.txtTag.Name = "txtTag";
            this.txtTag.ObjectNameDispVal = "";
            this.txtTag.ObjectNameText = "Profibus_Tag";
            this.txtTag.ObjectNameUnit = "";
            this.txtTag.PasswordChar = '\0';
            this.txtTag.ReadOnly = false;
            this.txtTag.RegisterStatusText = false;
            this.txtTag.RegisterStatusUnit = false;
            this.txtTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NA;
            this.txtTag.SetPrecision = -1;
            this.txtTag.ShowIcon = true;
            this.txtTag.Size = new System.Drawing.Size(312, 20);
            this.txtTag.SuppressResize = true;
            this.txtTag.TabIndex = 1;
            this.txtTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTag.TextWidth = 160;
            this.txtTag.ToolTipIcon = null;
            this.txtTag.ToolTipText = "";
            this.txtTag.UnitTextId = "";
            this.txtTag.UseSystemPasswordChar = false;
            this.txtTag.VisibleLabel = true;
            this.txtTag.VisibleUnit = true;
            this.txtTag.WidthLabel = 100;
            this.txtTag.WidthUnit = 15;
            this.txtTag.WordWrap = true;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = false;
            this.txtDescription.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDescription.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDescription.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDescription.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDescription.AutoSize = true;
            this.txtDescription.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDescription.CaptionLabel = "Description";
            this.txtDescription.CaptionUnit = "";
            this.txtDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDescription.CycleTimeText = ((short)(0));
            this.txtDescription.CycleTimeUnit = ((short)(0));
            this.txtDescription.HideSelection = true;
            this.txtDescription.LabelTextId = "Description";
            this.txtDescription.LeftLabel = 0;
            this.txtDescription.LeftText = 130;
            this.txtDescription.LeftUnit = 296;
            this.txtDescription.Lines = new string[0];
            this.txtDescription.Location = new System.Drawing.Point(6, 55);
            this.txtDescription.MaxLength = 32767;
            this.txtDescription.MaxLimt = "";
            this.txtDescription.MinLimt = "";
            this.txtDescription.Multiline = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ObjectNameDispVal = "";
            this.txtDescription.ObjectNameText = "DESC";
            this.txtDescription.ObjectNameUnit = "";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.RegisterStatusText = false;
            this.txtDescription.RegisterStatusUnit = false;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescription.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NA;
            this.txtDescription.SetPrecision = -1;
            this.txtDescription.ShowIcon = true;
            this.txtDescription.Size = new System.Drawing.Size(312, 20);
            this.txtDescription.SuppressResize = true;
            this.txtDescription.TabIndex = 0;
            this.txtDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDescription.TextWidth = 160;
            this.txtDescription.ToolTipIcon = null;
            this.txtDescription.ToolTipText = "";
            this.txtDescription.UnitTextId = "";
            this.txtDescription.UseSystemPasswordChar = false;
            this.txtDescription.VisibleLabel = true;
            this.txtDescription.VisibleUnit = true;
            this.txtDescription.WidthLabel = 100;
            this.txtDescription.WidthUnit = 15;
            this.txtDescription.WordWrap = true;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(407, 137);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // Communication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpProfibus);
            this.Name = "Communication";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Communication";
            this.grpProfibus.ResumeLayout(false);
            this.grpProfibus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpProfibus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDescription;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTag;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbIdentNr;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDate;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage;
        private System.Windows.Forms.Button btnSubmit;
    }
}
