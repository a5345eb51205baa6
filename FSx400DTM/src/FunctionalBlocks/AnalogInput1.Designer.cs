namespace FSx400DTM.Src.FunctionalBlocks
{
    partial class AnalogInput1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpAnalogInputBlock;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTag;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboChannel;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtValue;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer

        /// <summary>
        /// Initializes all the objects
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAnalogInputBlock = new System.Windows.Forms.GroupBox();
            this.txtTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboChannel = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAnalogInputBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAnalogInputBlock
            // 
            this.grpAnalogInputBlock.Controls.Add(this.txtTag);
            this.grpAnalogInputBlock.Controls.Add(this.cboChannel);
            this.grpAnalogInputBlock.Controls.Add(this.txtValue);
            this.grpAnalogInputBlock.Location = new System.Drawing.Point(12, 22);
            this.grpAnalogInputBlock.Name = "grpAnalogInputBlock";
            this.grpAnalogInputBlock.Size = new System.Drawing.Size(540, 115);
            this.grpAnalogInputBlock.TabIndex = 0;
            this.grpAnalogInputBlock.TabStop = false;
            this.grpAnalogInputBlock.Text = "Analog Input Block 1";
            // 
            // txtTag
            // 
            this.txtTag.CaptionLabel = "Tag:";
            this.txtTag.LabelTextId = "DTM_PARAM_TAG";
            this.txtTag.LeftText = 145;
            this.txtTag.LeftUnit = 311;
            this.txtTag.Location = new System.Drawing.Point(18, 22);
            this.txtTag.Name = "txtTag";
            this.txtTag.ObjectNameText = "AI_TAG1";
            this.txtTag.ObjectNameUnit = "";
            this.txtTag.Size = new System.Drawing.Size(372, 20);
            this.txtTag.TabIndex = 1;
            this.txtTag.Tag = "1";
            this.txtTag.TextWidth = 160;
            this.txtTag.WidthLabel = 115;
            this.txtTag.WidthUnit = 50;
            // 
            // cboChannel
            // 
            this.cboChannel.CaptionLabel = "Channel:";
            this.cboChannel.ComboWidth = 160;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.LabelTextId = "DTM_PARAM_CHANNEL";
            this.cboChannel.LeftCombo = 145;
            this.cboChannel.LeftUnit = 311;
            this.cboChannel.Location = new System.Drawing.Point(18, 52);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.ObjectNameCombo = "AI_CHANNEL1";
            this.cboChannel.ObjectNameUnit = "";
            this.cboChannel.Size = new System.Drawing.Size(372, 21);
            this.cboChannel.TabIndex = 2;
            this.cboChannel.Tag = "1";
            this.cboChannel.WidthLabel = 115;
            this.cboChannel.WidthUnit = 15;
            // 
            // txtValue
            // 
            this.txtValue.CaptionLabel = "Value:";
            this.txtValue.LabelTextId = "DTM_PARAM_VALUE";
            this.txtValue.LeftText = 145;
            this.txtValue.LeftUnit = 311;
            this.txtValue.Location = new System.Drawing.Point(18, 82);
            this.txtValue.Name = "txtValue";
            this.txtValue.ObjectNameText = "AI_VALUE1";
            this.txtValue.ObjectNameUnit = "AI_UNIT1";
            this.txtValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtValue.Size = new System.Drawing.Size(372, 20);
            this.txtValue.TabIndex = 3;
            this.txtValue.Tag = "1";
            this.txtValue.TextWidth = 160;
            this.txtValue.WidthLabel = 115;
            this.txtValue.WidthUnit = 50;
            // 
            // AnalogInput1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpAnalogInputBlock);
            this.Name = "AnalogInput1";
            this.Size = new System.Drawing.Size(580, 200);
            this.grpAnalogInputBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
