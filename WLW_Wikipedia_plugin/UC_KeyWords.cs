/*
 * One keyword row: the label shows the keyword, the combo box its titles, and the link label opens
 * the chosen article. Each selection stores the full article URL in the link label's Tag for
 * F_Main.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using WindowsLive.Writer.Api;

namespace WLW_Wikipedia_plugin
{
    public partial class UC_KeyWords : UserControl
    {
       private string _link;

       public UC_KeyWords(string link)
       {
           InitializeComponent();
           _link = link;
       }

        private void _lnkLbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string link = _link + _comBox.Items[_comBox.SelectedIndex].ToString().Trim();
            System.Diagnostics.Process.Start(link);
        }

        private void _comBox_SelectedIndexChanged(object sender, EventArgs e)
        {
           _lnkLbl.Tag = _link + _comBox.Items[_comBox.SelectedIndex].ToString().Trim();
        }
    }
}
