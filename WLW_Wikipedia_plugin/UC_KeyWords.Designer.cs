using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using WindowsLive.Writer.Api;

namespace WLW_Wikipedia_plugin
{
    partial class UC_KeyWords
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._lbl = new System.Windows.Forms.Label();
            this._comBox = new System.Windows.Forms.ComboBox();
            this._lnkLbl = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // _lbl
            // 
            this._lbl.AutoSize = true;
            this._lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl.Location = new System.Drawing.Point(3, 3);
            this._lbl.Name = "_lbl";
            this._lbl.Size = new System.Drawing.Size(65, 15);
            this._lbl.TabIndex = 0;
            this._lbl.Text = "KeyWords:";
            // 
            // _comBox
            // 
            this._comBox.FormattingEnabled = true;
            this._comBox.Location = new System.Drawing.Point(86, 2);
            this._comBox.Name = "_comBox";
            this._comBox.Size = new System.Drawing.Size(181, 21);
            this._comBox.TabIndex = 1;
            this._comBox.SelectedIndexChanged += new System.EventHandler(this._comBox_SelectedIndexChanged);
            // 
            // _lnkLbl
            // 
            this._lnkLbl.AutoSize = true;
            this._lnkLbl.Location = new System.Drawing.Point(273, 5);
            this._lnkLbl.Name = "_lnkLbl";
            this._lnkLbl.Size = new System.Drawing.Size(23, 13);
            this._lnkLbl.TabIndex = 2;
            this._lnkLbl.TabStop = true;
            this._lnkLbl.Text = "GO";
            this._lnkLbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lnkLbl_LinkClicked);
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._lnkLbl);
            this.Controls.Add(this._comBox);
            this.Controls.Add(this._lbl);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(300, 25);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Label _lbl;
        public ComboBox _comBox;
        public LinkLabel _lnkLbl;




    }
}
