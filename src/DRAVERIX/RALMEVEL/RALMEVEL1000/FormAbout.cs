/*
 * Shows the About dialog, with its title and four text lines filled in one of two languages chosen
 * by lang.
 */
using System;
using System.Windows.Forms;

namespace DRAVERIX.RALMEVEL.RALMEVEL1000
{
    public partial class FormAbout : Form
    {
        public FormAbout(string lang)
        {
            // This call must come first, because it creates the labels whose placeholder text is
            // replaced below.
            InitializeComponent();

            // Only the exact string "Chinese" selects Chinese text; any other value, null
            // included, gives English.
            if (lang == "Chinese")
            {
                this.Text = "编程软件";
                this.label_MsgLine1.Text = "编程软件";
                this.label_MsgLine2.Text = "版本 v1.0";
                this.label_MsgLine3.Text = "日期: 2020年3月21日    版权所有(C) 2020";
                this.label_MsgLine4.Text = "保留所有权利";
            }
            else
            {
                this.Text = "Program Software";
                this.label_MsgLine1.Text = "Program Software";
                this.label_MsgLine2.Text = "Version v1.0";
                this.label_MsgLine3.Text = "Date: 3/21/2020    Copyright(C) 2020";
                this.label_MsgLine4.Text = "Corporation all rights reserved";
            }
        }
    }
}
