/*
 * Builds a status-button and mood-text HTML snippet from a borderless dialog that talks to Skype
 * through a SkypeProxy. The constructor connects and sends two GET commands, and
 * aSkype_SkypeResponse stores the user handle and mood text from the replies. Picking a radio
 * button turns the handle into a status-image tag. OK joins the chosen parts into Content, which
 * ReturnMe hands back. The title bar is a picture box that paints the title text and drags the
 * form.
 */
namespace SkypeMoodText
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using SkypeControl;
    using SkypeMoodText.Properties;


    /// <summary>
    /// Our Windows Form class.  The title bar is drawn on a picture box and the
    /// content panel lets the user choose a status button and whether to insert the mood text.
    /// </summary>
    public class WinForm : Form
    {
        /// <summary>
        /// Our constructor
        /// </summary>
        public WinForm()
        {
            InitializeComponent();

            // The response handler is attached before connecting and sending commands so that
            // their replies reach aSkype_SkypeResponse.
            skyProx = new SkypeProxy();
            skyProx.SkypeResponse += new SkypeResponseHandler(aSkype_SkypeResponse);
            skyProx.Conect();

            skyProx.Command("GET CURRENTUSERHANDLE");
            skyProx.Command("GET PROFILE RICH_MOOD_TEXT");
        }

        /// <summary>Returns our XHTML.</summary>
        /// <value>String holding our XHTML</value>
        public string ReturnMe
        {
            // Stays empty until MbtnYes_Click appends to it, and stays empty if both check boxes
            // are cleared.
            get { return Content; }
        }

        private SkypeProxy skyProx;
        string SkypeButton = "";
        string SkypeMoodText = "";
        /// <summary>
        /// Set from the CURRENTUSERHANDLE reply; any tag built before that reply arrives uses an
        /// empty handle.
        /// </summary>
        string SkypeUserName = "";
        String Content = "";

        /// <summary>
        /// Hides the real label and draws its text straight onto the title picture box at the
        /// label's offset, here (38 - 32, 12 - 0) = (6, 12).
        /// </summary>
        private void pictureBox10_Paint(object sender, PaintEventArgs e)
        {
            this.MlblTitle.Visible = false;
            e.Graphics.DrawString(MlblTitle.Text, MlblTitle.Font, new SolidBrush(MlblTitle.ForeColor),
                MlblTitle.Left - pictureBox10.Left,
                MlblTitle.Top - pictureBox10.Top);
        }

        /// <summary>
        /// Mx and My hold the offset subtracted from the screen mouse position while dragging;
        /// Mmove marks an active left-button drag that MouseUp ends.
        /// </summary>
        private int Mx, My;
        bool Mmove = false;

        private void pictureBox10_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // MbtnAbout's width of 28 is added to e.X, so a click at e.X = 50 gives Mx = 78,
                // and a later mouse X of 400 puts the form's left edge at 322.
                this.Mx = e.X + this.MbtnAbout.Size.Width;
                this.My = e.Y + ((Control)sender).Location.Y;
                this.Mmove = true;
            }
        }

        private void pictureBox10_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Mmove = false;
        }

        private void pictureBox10_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Mmove)
                this.Location = new Point(Control.MousePosition.X - this.Mx, Control.MousePosition.Y - this.My);

        }

        private void MbtnAbout_MouseEnter(object sender, EventArgs e)
        {
            this.MbtnAbout.BackgroundImage = Resources.logoH;
        }

        private void MbtnAbout_MouseLeave(object sender, EventArgs e)
        {
            this.MbtnAbout.BackgroundImage = Resources.logo;
        }

        private void MClose_MouseEnter(object sender, EventArgs e)
        {
            this.MClose.BackgroundImage = Resources.closeH;
        }

        private void MClose_MouseLeave(object sender, EventArgs e)
        {
            this.MClose.BackgroundImage = Resources.close;
        }

        /// <summary>
        /// Routes each proxy reply by the text it contains; a reply matching neither check is
        /// ignored.
        /// </summary>
        private void aSkype_SkypeResponse(object theSender, SkypeResponseEventArgs theEventArgs)
        {

            if (theEventArgs.Response.Contains("CURRENTUSERHANDLE"))
            {
                // Drops the first 18 characters, the length of "CURRENTUSERHANDLE" plus one space;
                // Substring(0, 1) below needs at least one character left.
                SkypeUserName = theEventArgs.Response.Remove(0, 18);
                MlblTitle.Text = SkypeUserName.Substring(0, 1).ToUpper() + SkypeUserName.Substring(1) + "'s Button & Mood Plugin";
            }

            if (theEventArgs.Response.Contains("PROFILE RICH_MOOD_TEXT"))
            {
                // 23 is the length of "PROFILE RICH_MOOD_TEXT" plus one space.
                this.SkypeMoodText = theEventArgs.Response.Remove(0, 23);
            }

        }

        /// <summary>
        /// Shared by all five radio buttons, with the case chosen by the sender's Name; each case
        /// uses the handle as it stands at that moment.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "radioButton1":
                    // Each tag ends with </a>, closing the anchor that MbtnYes_Click opens before
                    // appending SkypeButton; only the image path segment, width and height differ
                    // between cases.
                    SkypeButton = "<img src=\"http://mystatus.skype.com/bigclassic/" + 
                        this.SkypeUserName + 
                        "\" style=\"border: none;\" width=\"182\" height=\"44\" alt=\"My status\" /></a>";
                    break;
                case "radioButton2":
                    SkypeButton = "<img src=\"http://mystatus.skype.com/balloon/" + 
                        this.SkypeUserName + 
                        "\" style=\"border: none;\" width=\"150\" height=\"60\" alt=\"My status\" /></a>";
                    break;
                case "radioButton3":
                    SkypeButton = "<img src=\"http://mystatus.skype.com/smallclassic/" + 
                        this.SkypeUserName + 
                        "\" style=\"border: none;\" width=\"114\" height=\"20\" alt=\"My status\" /></a>";
                    break;
                case "radioButton4":
                    SkypeButton = "<img src=\"http://mystatus.skype.com/mediumicon/" + 
                        this.SkypeUserName + 
                        "\" style=\"border: none;\" width=\"26\" height=\"26\" alt=\"My status\" /></a>";
                    break;
                case "radioButton5":
                    SkypeButton = "<img src=\"http://mystatus.skype.com/smallicon/" + 
                        this.SkypeUserName + 
                        "\" style=\"border: none;\" width=\"16\" height=\"16\" alt=\"My status\" /></a>";
                    break;
            }
        }

        /// <summary>
        /// Runs before ShowDialog returns OK, so the plugin reads the finished markup.
        /// </summary>
        private void MbtnYes_Click(object sender, EventArgs e)
        {
            if (btCBinsertButton.Checked)
            {
                Content += "<!-- Skype 'My status' button http://www.skype.com/go/skypebuttons -->";
                Content += "<script type=\"text/javascript\" src=\"http://download.skype.com/share/skypebuttons/js/skypeCheck.js\"></script>";
                // Opens a skype: call link around the status image; if no radio button was
                // checked, SkypeButton is empty and nothing follows this opening tag.
                Content += "<a href=\"skype:" + this.SkypeUserName + "?call\">";
                Content += SkypeButton;
            }

            if (btCBInsertMood.Checked)
            {
                Content += "<p><strong>Skype Mood Text: " + this.SkypeMoodText + "</strong>";
            }

            skyProx.Disconnect();
        }


        private void MbtnAbout_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.writer-plugins.example/");
        }

        /// <summary>
        /// The Dispose item
        /// </summary>
        /// <param name="disposing">bool if we are disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Picture boxes form the frame, and TransparencyKey equals BackColor, so uncovered form
        /// background is drawn transparent; MClose and MbtnNo close the dialog with Cancel, MbtnYes
        /// with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.MbtnAbout = new Button();
            this.MClose = new Button();
            this.MpnlContent = new Panel();
            this.btCBInsertMood = new CheckBox();
            this.btCBinsertButton = new CheckBox();
            this.MbtnNo = new Button();
            this.MbtnYes = new Button();
            this.groupBox1 = new GroupBox();
            this.radioButton5 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.pictureBox6 = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.MlblTitle = new Label();
            this.pictureBox8 = new PictureBox();
            this.pictureBox9 = new PictureBox();
            this.pictureBox10 = new PictureBox();
            this.pictureBox11 = new PictureBox();
            this.MpnlContent.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();

            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.UseAnimation = false;

            // 
            // MbtnAbout
            // 
            this.MbtnAbout.BackgroundImage = Resources.logo;
            this.MbtnAbout.BackgroundImageLayout = ImageLayout.Center;
            this.MbtnAbout.FlatAppearance.BorderSize = 0;
            this.MbtnAbout.FlatStyle = FlatStyle.Flat;
            this.MbtnAbout.ForeColor = Color.Transparent;
            this.MbtnAbout.Location = new Point(4, 0);
            this.MbtnAbout.Name = "MbtnAbout";
            this.MbtnAbout.Size = new Size(28, 32);
            this.MbtnAbout.TabIndex = 148;
            this.MbtnAbout.TabStop = false;
            this.toolTip1.SetToolTip(this.MbtnAbout, "About");
            this.MbtnAbout.UseVisualStyleBackColor = true;
            this.MbtnAbout.MouseLeave += new EventHandler(this.MbtnAbout_MouseLeave);
            this.MbtnAbout.Click += new EventHandler(this.MbtnAbout_Click);
            this.MbtnAbout.MouseEnter += new EventHandler(this.MbtnAbout_MouseEnter);

            // 
            // MClose
            // 
            this.MClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.MClose.BackgroundImage = Resources.close;
            this.MClose.BackgroundImageLayout = ImageLayout.None;
            this.MClose.DialogResult = DialogResult.Cancel;
            this.MClose.FlatAppearance.BorderSize = 0;
            this.MClose.FlatStyle = FlatStyle.Flat;
            this.MClose.ForeColor = Color.Transparent;
            this.MClose.Location = new Point(274, 0);
            this.MClose.Name = "MClose";
            this.MClose.Size = new Size(28, 32);
            this.MClose.TabIndex = 141;
            this.MClose.TabStop = false;
            this.toolTip1.SetToolTip(this.MClose, "Cancel");
            this.MClose.UseVisualStyleBackColor = true;
            this.MClose.MouseLeave += new EventHandler(this.MClose_MouseLeave);
            this.MClose.MouseEnter += new EventHandler(this.MClose_MouseEnter);

            // 
            // MpnlContent
            // 
            this.MpnlContent.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.MpnlContent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.MpnlContent.BackColor = Color.FromArgb(249, 249, 250);
            this.MpnlContent.Controls.Add(this.btCBInsertMood);
            this.MpnlContent.Controls.Add(this.btCBinsertButton);
            this.MpnlContent.Controls.Add(this.MbtnNo);
            this.MpnlContent.Controls.Add(this.MbtnYes);
            this.MpnlContent.Controls.Add(this.groupBox1);
            this.MpnlContent.Location = new Point(18, 32);
            this.MpnlContent.Name = "MpnlContent";
            this.MpnlContent.Padding = new Padding(0, 0, 0, 5);
            this.MpnlContent.Size = new Size(277, 352);
            this.MpnlContent.TabIndex = 150;
            // 
            // btCBInsertMood
            // 
            this.btCBInsertMood.AutoSize = true;
            this.btCBInsertMood.Checked = true;
            this.btCBInsertMood.CheckState = CheckState.Checked;
            this.btCBInsertMood.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btCBInsertMood.ForeColor = Color.DeepSkyBlue;
            this.btCBInsertMood.Location = new Point(142, 272);
            this.btCBInsertMood.Name = "btCBInsertMood";
            this.btCBInsertMood.Size = new Size(128, 25);
            this.btCBInsertMood.TabIndex = 65;
            this.btCBInsertMood.Text = "Insert mood?";
            this.btCBInsertMood.UseVisualStyleBackColor = true;
            // 
            // btCBinsertButton
            // 
            this.btCBinsertButton.AutoSize = true;
            this.btCBinsertButton.Checked = true;
            this.btCBinsertButton.CheckState = CheckState.Checked;
            this.btCBinsertButton.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btCBinsertButton.ForeColor = Color.DeepSkyBlue;
            this.btCBinsertButton.Location = new Point(8, 272);
            this.btCBinsertButton.Name = "btCBinsertButton";
            this.btCBinsertButton.Size = new Size(135, 25);
            this.btCBinsertButton.TabIndex = 64;
            this.btCBinsertButton.Text = "Insert button?";
            this.btCBinsertButton.UseVisualStyleBackColor = true;
            // 
            // MbtnNo
            // 
            this.MbtnNo.DialogResult = DialogResult.Cancel;
            this.MbtnNo.FlatAppearance.BorderColor = Color.DarkBlue;
            this.MbtnNo.FlatAppearance.BorderSize = 2;
            this.MbtnNo.FlatAppearance.MouseOverBackColor = Color.LavenderBlush;
            this.MbtnNo.FlatStyle = FlatStyle.Flat;
            this.MbtnNo.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.MbtnNo.ForeColor = Color.DeepSkyBlue;
            this.MbtnNo.Location = new Point(172, 305);
            this.MbtnNo.Name = "MbtnNo";
            this.MbtnNo.Size = new Size(83, 41);
            this.MbtnNo.TabIndex = 63;
            this.MbtnNo.Text = "Cancel";
            this.MbtnNo.UseVisualStyleBackColor = true;
            // 
            // MbtnYes
            // 
            this.MbtnYes.DialogResult = DialogResult.OK;
            this.MbtnYes.FlatAppearance.BorderColor = Color.DarkBlue;
            this.MbtnYes.FlatAppearance.BorderSize = 2;
            this.MbtnYes.FlatAppearance.MouseOverBackColor = Color.LavenderBlush;
            this.MbtnYes.FlatStyle = FlatStyle.Flat;
            this.MbtnYes.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.MbtnYes.ForeColor = Color.DeepSkyBlue;
            this.MbtnYes.Location = new Point(25, 305);
            this.MbtnYes.Name = "MbtnYes";
            this.MbtnYes.Size = new Size(83, 41);
            this.MbtnYes.TabIndex = 62;
            this.MbtnYes.Text = "OK";
            this.MbtnYes.UseVisualStyleBackColor = true;
            this.MbtnYes.Click += new EventHandler(this.MbtnYes_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.ForeColor = Color.DeepSkyBlue;
            this.groupBox1.Location = new Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(255, 266);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Skype Status Icon:";
            // 
            // radioButton5
            // 
            this.radioButton5.Image = Resources.small_transparent_online;
            this.radioButton5.Location = new Point(17, 226);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.RightToLeft = RightToLeft.Yes;
            this.radioButton5.Size = new Size(221, 24);
            this.radioButton5.TabIndex = 9;
            this.radioButton5.TabStop = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Image = Resources.small_white_online;
            this.radioButton4.Location = new Point(18, 187);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.RightToLeft = RightToLeft.Yes;
            this.radioButton4.Size = new Size(220, 33);
            this.radioButton4.TabIndex = 8;
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Image = Resources.classic_transparent_online;
            this.radioButton3.Location = new Point(18, 147);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.RightToLeft = RightToLeft.Yes;
            this.radioButton3.Size = new Size(220, 34);
            this.radioButton3.TabIndex = 7;
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Image = Resources.baloon_white_online;
            this.radioButton2.Location = new Point(18, 83);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = RightToLeft.Yes;
            this.radioButton2.Size = new Size(220, 58);
            this.radioButton2.TabIndex = 6;
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Image = Resources.classic_white_online;
            this.radioButton1.Location = new Point(18, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = RightToLeft.Yes;
            this.radioButton1.Size = new Size(220, 65);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                            | AnchorStyles.Left)));
            this.pictureBox6.BackColor = Color.Transparent;
            this.pictureBox6.BackgroundImage = Resources.left_02;
            this.pictureBox6.Location = new Point(4, 32);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(28, 352);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 143;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pictureBox7.BackColor = Color.Transparent;
            this.pictureBox7.BackgroundImage = Resources.left_03;
            this.pictureBox7.Location = new Point(4, 384);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(28, 7);
            this.pictureBox7.TabIndex = 142;
            this.pictureBox7.TabStop = false;
            // 
            // MlblTitle
            // 
            this.MlblTitle.AutoSize = true;
            this.MlblTitle.Cursor = Cursors.Arrow;
            this.MlblTitle.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            this.MlblTitle.ForeColor = Color.DeepSkyBlue;
            this.MlblTitle.Location = new Point(38, 12);
            this.MlblTitle.Name = "MlblTitle";
            this.MlblTitle.Size = new Size(189, 17);
            this.MlblTitle.TabIndex = 149;
            this.MlblTitle.Text = "Skype Button & Mood Plugin";
            this.MlblTitle.UseMnemonic = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right))));
            this.pictureBox8.BackColor = Color.Transparent;
            this.pictureBox8.BackgroundImage = Resources.sredina_03;
            this.pictureBox8.Location = new Point(32, 384);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(244, 7);
            this.pictureBox8.TabIndex = 145;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pictureBox9.BackColor = Color.Transparent;
            this.pictureBox9.BackgroundImage = Resources.right_03;
            this.pictureBox9.Location = new Point(274, 384);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(28, 7);
            this.pictureBox9.TabIndex = 146;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))));
            this.pictureBox10.BackColor = Color.Transparent;
            this.pictureBox10.BackgroundImage = Resources.sredina_01;
            this.pictureBox10.Location = new Point(32, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(244, 32);
            this.pictureBox10.TabIndex = 144;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.MouseMove += new MouseEventHandler(this.pictureBox10_MouseMove);
            this.pictureBox10.MouseDown += new MouseEventHandler(this.pictureBox10_MouseDown);
            this.pictureBox10.Paint += new PaintEventHandler(this.pictureBox10_Paint);
            this.pictureBox10.MouseUp += new MouseEventHandler(this.pictureBox10_MouseUp);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right))));
            this.pictureBox11.BackColor = Color.Transparent;
            this.pictureBox11.BackgroundImage = Resources.right_02;
            this.pictureBox11.Location = new Point(274, 32);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(28, 352);
            this.pictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 147;
            this.pictureBox11.TabStop = false;
            // 
            // WinForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(235, 233, 237);
            this.ClientSize = new Size(307, 391);
            this.ControlBox = false;
            this.Controls.Add(this.MpnlContent);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.MbtnAbout);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.MlblTitle);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.MClose);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox11);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WinForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SkypeMoodText";
            this.TransparencyKey = Color.FromArgb(235, 233, 237);
            this.MpnlContent.ResumeLayout(false);
            this.MpnlContent.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            ((ISupportInitialize)(this.pictureBox8)).EndInit();
            ((ISupportInitialize)(this.pictureBox9)).EndInit();
            ((ISupportInitialize)(this.pictureBox10)).EndInit();
            ((ISupportInitialize)(this.pictureBox11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ToolTip toolTip1;
        private Panel MpnlContent;
        private Button MbtnNo;
        private Button MbtnYes;
        private GroupBox groupBox1;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private PictureBox pictureBox6;
        private Button MbtnAbout;
        private PictureBox pictureBox7;
        private Label MlblTitle;
        private PictureBox pictureBox8;
        private Button MClose;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private CheckBox btCBInsertMood;
        private CheckBox btCBinsertButton;
    }
}
