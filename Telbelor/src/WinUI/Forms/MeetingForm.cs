/*
 * Shows one meeting record (MeetingDATA) for entry or editing. The parameterless constructor fills
 * the controls with defaults for a new meeting, and the other constructor fills them from a record
 * it is given. Chair, secretary, reason, place and subject combos are each bound to a freshly
 * loaded table with an id-0 row added in front, and typing in a combo opens a search or list
 * dialog and then rebinds it. Attendee, guest and attachment buttons open child dialogs that act
 * on my_MeetingDATA at once. uiButton1_Click checks three fields and copies the controls into
 * my_MeetingDATA, and the _Error flag lets MeetingForm_FormClosing keep the form open after a
 * failed check. Window bounds are stored per user through SetupNetDA on close and read back on
 * load.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// uiGroupBox1, uiGroupBox2, uiButton1, uiButton2 and toolStrip1 are not declared in this
    /// class, which is not partial, so they come from BaseForm1. This form only sets their layout,
    /// text and handlers.
    /// </summary>
    public class MeetingForm : BaseForm1
    {
        #region Controls

        /// <summary>
        /// Standard designer disposal. The components container owns errorProvider1, which was
        /// created with it, so disposing the container releases that component as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test covers a form disposed before InitializeComponent has assigned the
            // container. Disposing only when disposing is true keeps managed objects untouched
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, places it and wires its handlers while layout is suspended. Rules
        /// set here that the handlers rely on: hour up-downs stop at 23 and minute up-downs at 59,
        /// the duration box is read-only, the date box has the mask 0000/00/00, and notes are
        /// limited to 2000 characters. uiButton1 returns OK and uiButton2 returns Cancel.
        /// CancelButton is uiButton2, so ESC runs uiButton2_Click and clears _Error. TabIndex
        /// values give the tab order, starting with the date box at 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Mehman = new System.Windows.Forms.Button();
            this.comboBox_MeetingReason = new System.Windows.Forms.ComboBox();
            this.button_Ghayebin = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.button_Hazerin = new System.Windows.Forms.Button();
            this.comboBox_MeetingSubject = new System.Windows.Forms.ComboBox();
            this.button_Attachment = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label_DayName = new System.Windows.Forms.Label();
            this.comboBox_MeetingPlace = new System.Windows.Forms.ComboBox();
            this.button_MeetingTime = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.integerUpDown_MeetingEndTimeMinute = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_MeetingEndTimeHour = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.numericEditBox_MeetingTime = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_DaftarNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_MeetingMonshi = new System.Windows.Forms.ComboBox();
            this.comboBox_MeetingBoss = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedEditBox_MeetingDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.integerUpDown_MeetingStatTimeMinute = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_MeetingStatTimeHour = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.textBox_MeetingComment = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_MeetingComment);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox7);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(827, 466);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 525);
            this.uiGroupBox2.Size = new System.Drawing.Size(827, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.button_Mehman);
            this.uiGroupBox7.Controls.Add(this.comboBox_MeetingReason);
            this.uiGroupBox7.Controls.Add(this.button_Ghayebin);
            this.uiGroupBox7.Controls.Add(this.label14);
            this.uiGroupBox7.Controls.Add(this.button_Hazerin);
            this.uiGroupBox7.Controls.Add(this.comboBox_MeetingSubject);
            this.uiGroupBox7.Controls.Add(this.button_Attachment);
            this.uiGroupBox7.Controls.Add(this.label13);
            this.uiGroupBox7.Controls.Add(this.label_DayName);
            this.uiGroupBox7.Controls.Add(this.comboBox_MeetingPlace);
            this.uiGroupBox7.Controls.Add(this.button_MeetingTime);
            this.uiGroupBox7.Controls.Add(this.label3);
            this.uiGroupBox7.Controls.Add(this.label1);
            this.uiGroupBox7.Controls.Add(this.integerUpDown_MeetingEndTimeMinute);
            this.uiGroupBox7.Controls.Add(this.integerUpDown_MeetingEndTimeHour);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_MeetingTime);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_DaftarNumber);
            this.uiGroupBox7.Controls.Add(this.label12);
            this.uiGroupBox7.Controls.Add(this.label10);
            this.uiGroupBox7.Controls.Add(this.comboBox_MeetingMonshi);
            this.uiGroupBox7.Controls.Add(this.comboBox_MeetingBoss);
            this.uiGroupBox7.Controls.Add(this.label8);
            this.uiGroupBox7.Controls.Add(this.label5);
            this.uiGroupBox7.Controls.Add(this.label4);
            this.uiGroupBox7.Controls.Add(this.label2);
            this.uiGroupBox7.Controls.Add(this.maskedEditBox_MeetingDate);
            this.uiGroupBox7.Controls.Add(this.label6);
            this.uiGroupBox7.Controls.Add(this.label11);
            this.uiGroupBox7.Controls.Add(this.integerUpDown_MeetingStatTimeMinute);
            this.uiGroupBox7.Controls.Add(this.integerUpDown_MeetingStatTimeHour);
            this.uiGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox7.Location = new System.Drawing.Point(3, 2);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(821, 265);
            this.uiGroupBox7.TabIndex = 81;
            this.uiGroupBox7.Text = "تاریخ و ساعت جلسه";
            this.uiGroupBox7.UseCompatibleTextRendering = true;
            // 
            // button_Mehman
            // 
            this.button_Mehman.Location = new System.Drawing.Point(5, 222);
            this.button_Mehman.Name = "button_Mehman";
            this.button_Mehman.Size = new System.Drawing.Size(136, 32);
            this.button_Mehman.TabIndex = 15;
            this.button_Mehman.Text = "مهمانان جلسه";
            this.button_Mehman.UseCompatibleTextRendering = true;
            this.button_Mehman.UseVisualStyleBackColor = true;
            this.button_Mehman.Click += new System.EventHandler(this.button_Mehman_Click);
            // 
            // comboBox_MeetingReason
            // 
            this.comboBox_MeetingReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MeetingReason.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_MeetingReason.DropDownHeight = 300;
            this.comboBox_MeetingReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MeetingReason.DropDownWidth = 220;
            this.comboBox_MeetingReason.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingReason.FormattingEnabled = true;
            this.comboBox_MeetingReason.IntegralHeight = false;
            this.comboBox_MeetingReason.ItemHeight = 26;
            this.comboBox_MeetingReason.Location = new System.Drawing.Point(374, 142);
            this.comboBox_MeetingReason.Name = "comboBox_MeetingReason";
            this.comboBox_MeetingReason.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_MeetingReason.Size = new System.Drawing.Size(330, 34);
            this.comboBox_MeetingReason.TabIndex = 10;
            this.comboBox_MeetingReason.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MeetingReason_KeyPress);
            // 
            // button_Ghayebin
            // 
            this.button_Ghayebin.Location = new System.Drawing.Point(147, 183);
            this.button_Ghayebin.Name = "button_Ghayebin";
            this.button_Ghayebin.Size = new System.Drawing.Size(136, 32);
            this.button_Ghayebin.TabIndex = 14;
            this.button_Ghayebin.Text = "غایبین جلسه ";
            this.button_Ghayebin.UseCompatibleTextRendering = true;
            this.button_Ghayebin.UseVisualStyleBackColor = true;
            this.button_Ghayebin.Click += new System.EventHandler(this.button_Ghayebin_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(707, 229);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 21);
            this.label14.TabIndex = 88;
            this.label14.Text = "موضوع جلسه :";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // button_Hazerin
            // 
            this.button_Hazerin.Location = new System.Drawing.Point(5, 184);
            this.button_Hazerin.Name = "button_Hazerin";
            this.button_Hazerin.Size = new System.Drawing.Size(136, 32);
            this.button_Hazerin.TabIndex = 13;
            this.button_Hazerin.Text = "حاضرین جلسه ";
            this.button_Hazerin.UseCompatibleTextRendering = true;
            this.button_Hazerin.UseVisualStyleBackColor = true;
            this.button_Hazerin.Click += new System.EventHandler(this.button_Hazerin_Click);
            // 
            // comboBox_MeetingSubject
            // 
            this.comboBox_MeetingSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MeetingSubject.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_MeetingSubject.DropDownHeight = 300;
            this.comboBox_MeetingSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MeetingSubject.DropDownWidth = 220;
            this.comboBox_MeetingSubject.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingSubject.FormattingEnabled = true;
            this.comboBox_MeetingSubject.IntegralHeight = false;
            this.comboBox_MeetingSubject.ItemHeight = 26;
            this.comboBox_MeetingSubject.Location = new System.Drawing.Point(374, 221);
            this.comboBox_MeetingSubject.Name = "comboBox_MeetingSubject";
            this.comboBox_MeetingSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_MeetingSubject.Size = new System.Drawing.Size(330, 34);
            this.comboBox_MeetingSubject.TabIndex = 12;
            this.comboBox_MeetingSubject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MeetingSubject_KeyPress);
            // 
            // button_Attachment
            // 
            this.button_Attachment.Location = new System.Drawing.Point(147, 220);
            this.button_Attachment.Name = "button_Attachment";
            this.button_Attachment.Size = new System.Drawing.Size(136, 32);
            this.button_Attachment.TabIndex = 16;
            this.button_Attachment.Text = "پیوست های جلسه ";
            this.button_Attachment.UseCompatibleTextRendering = true;
            this.button_Attachment.UseVisualStyleBackColor = true;
            this.button_Attachment.Click += new System.EventHandler(this.button_Attachment_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(707, 189);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 21);
            this.label13.TabIndex = 86;
            this.label13.Text = "مکان جلسه :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // label_DayName
            // 
            this.label_DayName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DayName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_DayName.Location = new System.Drawing.Point(523, 23);
            this.label_DayName.Name = "label_DayName";
            this.label_DayName.Size = new System.Drawing.Size(74, 32);
            this.label_DayName.TabIndex = 103;
            this.label_DayName.Text = "شنبه";
            this.label_DayName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_DayName.UseCompatibleTextRendering = true;
            // 
            // comboBox_MeetingPlace
            // 
            this.comboBox_MeetingPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MeetingPlace.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_MeetingPlace.DropDownHeight = 300;
            this.comboBox_MeetingPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MeetingPlace.DropDownWidth = 220;
            this.comboBox_MeetingPlace.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingPlace.FormattingEnabled = true;
            this.comboBox_MeetingPlace.IntegralHeight = false;
            this.comboBox_MeetingPlace.ItemHeight = 26;
            this.comboBox_MeetingPlace.Location = new System.Drawing.Point(374, 182);
            this.comboBox_MeetingPlace.Name = "comboBox_MeetingPlace";
            this.comboBox_MeetingPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_MeetingPlace.Size = new System.Drawing.Size(330, 34);
            this.comboBox_MeetingPlace.TabIndex = 11;
            this.comboBox_MeetingPlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MeetingPlace_KeyPress);
            // 
            // button_MeetingTime
            // 
            this.button_MeetingTime.Location = new System.Drawing.Point(116, 134);
            this.button_MeetingTime.Name = "button_MeetingTime";
            this.button_MeetingTime.Size = new System.Drawing.Size(110, 34);
            this.button_MeetingTime.TabIndex = 7;
            this.button_MeetingTime.Text = "مدت جلسه";
            this.button_MeetingTime.UseCompatibleTextRendering = true;
            this.button_MeetingTime.UseVisualStyleBackColor = true;
            this.button_MeetingTime.Click += new System.EventHandler(this.button_MeetingTime_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(707, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 21);
            this.label3.TabIndex = 97;
            this.label3.Text = "علت جلسه :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(107, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 21);
            this.label1.TabIndex = 96;
            this.label1.Text = "ساعت پایان جلسه :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_MeetingEndTimeMinute
            // 
            this.integerUpDown_MeetingEndTimeMinute.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_MeetingEndTimeMinute.Location = new System.Drawing.Point(55, 84);
            this.integerUpDown_MeetingEndTimeMinute.Maximum = 59;
            this.integerUpDown_MeetingEndTimeMinute.MaxLength = 2;
            this.integerUpDown_MeetingEndTimeMinute.Name = "integerUpDown_MeetingEndTimeMinute";
            this.integerUpDown_MeetingEndTimeMinute.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_MeetingEndTimeMinute.TabIndex = 5;
            this.integerUpDown_MeetingEndTimeMinute.UseCompatibleTextRendering = true;
            this.integerUpDown_MeetingEndTimeMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_MeetingEndTimeMinute_KeyDown);
            // 
            // integerUpDown_MeetingEndTimeHour
            // 
            this.integerUpDown_MeetingEndTimeHour.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_MeetingEndTimeHour.Location = new System.Drawing.Point(8, 84);
            this.integerUpDown_MeetingEndTimeHour.Maximum = 23;
            this.integerUpDown_MeetingEndTimeHour.MaxLength = 2;
            this.integerUpDown_MeetingEndTimeHour.Name = "integerUpDown_MeetingEndTimeHour";
            this.integerUpDown_MeetingEndTimeHour.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_MeetingEndTimeHour.TabIndex = 4;
            this.integerUpDown_MeetingEndTimeHour.UseCompatibleTextRendering = true;
            this.integerUpDown_MeetingEndTimeHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_MeetingEndTimeHour_KeyDown);
            // 
            // numericEditBox_MeetingTime
            // 
            this.numericEditBox_MeetingTime.DecimalDigits = 0;
            this.numericEditBox_MeetingTime.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_MeetingTime.Location = new System.Drawing.Point(55, 134);
            this.numericEditBox_MeetingTime.MaxLength = 10;
            this.numericEditBox_MeetingTime.Name = "numericEditBox_MeetingTime";
            this.numericEditBox_MeetingTime.ReadOnly = true;
            this.numericEditBox_MeetingTime.Size = new System.Drawing.Size(46, 33);
            this.numericEditBox_MeetingTime.TabIndex = 6;
            this.numericEditBox_MeetingTime.Text = "0";
            this.numericEditBox_MeetingTime.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_MeetingTime.UseCompatibleTextRendering = true;
            this.numericEditBox_MeetingTime.ValueChanged += new System.EventHandler(this.numericEditBox_MeetingTime_ValueChanged);
            this.numericEditBox_MeetingTime.Validating += new System.ComponentModel.CancelEventHandler(this.numericEditBox_MeetingTime_Validating);
            this.numericEditBox_MeetingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_MeetingTime_KeyPress);
            this.numericEditBox_MeetingTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_MeetingTime_KeyDown);
            // 
            // numericEditBox_DaftarNumber
            // 
            this.numericEditBox_DaftarNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_DaftarNumber.DecimalDigits = 0;
            this.numericEditBox_DaftarNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_DaftarNumber.Location = new System.Drawing.Point(373, 22);
            this.numericEditBox_DaftarNumber.MaxLength = 10;
            this.numericEditBox_DaftarNumber.Name = "numericEditBox_DaftarNumber";
            this.numericEditBox_DaftarNumber.Size = new System.Drawing.Size(71, 33);
            this.numericEditBox_DaftarNumber.TabIndex = 1;
            this.numericEditBox_DaftarNumber.Text = "0";
            this.numericEditBox_DaftarNumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_DaftarNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_DaftarNumber.ValueChanged += new System.EventHandler(this.numericEditBox_DaftarNumber_ValueChanged);
            this.numericEditBox_DaftarNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_MeetingNumber_KeyPress);
            this.numericEditBox_DaftarNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_MeetingNumber_KeyDown);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(707, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 21);
            this.label12.TabIndex = 53;
            this.label12.Text = "منشی جلسه :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(707, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 21);
            this.label10.TabIndex = 52;
            this.label10.Text = "رئیس جلسه :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // comboBox_MeetingMonshi
            // 
            this.comboBox_MeetingMonshi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MeetingMonshi.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_MeetingMonshi.DropDownHeight = 300;
            this.comboBox_MeetingMonshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MeetingMonshi.DropDownWidth = 220;
            this.comboBox_MeetingMonshi.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingMonshi.FormattingEnabled = true;
            this.comboBox_MeetingMonshi.IntegralHeight = false;
            this.comboBox_MeetingMonshi.ItemHeight = 26;
            this.comboBox_MeetingMonshi.Location = new System.Drawing.Point(374, 102);
            this.comboBox_MeetingMonshi.Name = "comboBox_MeetingMonshi";
            this.comboBox_MeetingMonshi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_MeetingMonshi.Size = new System.Drawing.Size(330, 34);
            this.comboBox_MeetingMonshi.TabIndex = 9;
            this.comboBox_MeetingMonshi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MeetingMonshi_KeyPress);
            // 
            // comboBox_MeetingBoss
            // 
            this.comboBox_MeetingBoss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MeetingBoss.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_MeetingBoss.DropDownHeight = 300;
            this.comboBox_MeetingBoss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MeetingBoss.DropDownWidth = 220;
            this.comboBox_MeetingBoss.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingBoss.FormattingEnabled = true;
            this.comboBox_MeetingBoss.IntegralHeight = false;
            this.comboBox_MeetingBoss.ItemHeight = 26;
            this.comboBox_MeetingBoss.Location = new System.Drawing.Point(374, 62);
            this.comboBox_MeetingBoss.Name = "comboBox_MeetingBoss";
            this.comboBox_MeetingBoss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_MeetingBoss.Size = new System.Drawing.Size(330, 34);
            this.comboBox_MeetingBoss.TabIndex = 8;
            this.comboBox_MeetingBoss.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MeetingBoss_KeyPress);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(450, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 21);
            this.label8.TabIndex = 49;
            this.label8.Text = "شماره دفتر :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(706, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 21);
            this.label5.TabIndex = 47;
            this.label5.Text = "تاریخ جلسه :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(107, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 21);
            this.label4.TabIndex = 44;
            this.label4.Text = "ساعت شروع جلسه :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 21);
            this.label2.TabIndex = 40;
            this.label2.Text = "دقیقه";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_MeetingDate
            // 
            this.maskedEditBox_MeetingDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_MeetingDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_MeetingDate.Location = new System.Drawing.Point(603, 23);
            this.maskedEditBox_MeetingDate.Mask = "0000/00/00";
            this.maskedEditBox_MeetingDate.Name = "maskedEditBox_MeetingDate";
            this.maskedEditBox_MeetingDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_MeetingDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_MeetingDate.TabIndex = 0;
            this.maskedEditBox_MeetingDate.Validated += new System.EventHandler(this.maskedEditBox_MeetingDate_Validated);
            this.maskedEditBox_MeetingDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_MeetingDate_Validating);
            this.maskedEditBox_MeetingDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_MeetingDate_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 33;
            this.label6.Text = "ساعت";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(66, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 21);
            this.label11.TabIndex = 34;
            this.label11.Text = "دقیقه";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_MeetingStatTimeMinute
            // 
            this.integerUpDown_MeetingStatTimeMinute.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_MeetingStatTimeMinute.Location = new System.Drawing.Point(55, 17);
            this.integerUpDown_MeetingStatTimeMinute.Maximum = 59;
            this.integerUpDown_MeetingStatTimeMinute.MaxLength = 2;
            this.integerUpDown_MeetingStatTimeMinute.Name = "integerUpDown_MeetingStatTimeMinute";
            this.integerUpDown_MeetingStatTimeMinute.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_MeetingStatTimeMinute.TabIndex = 3;
            this.integerUpDown_MeetingStatTimeMinute.UseCompatibleTextRendering = true;
            this.integerUpDown_MeetingStatTimeMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_MeetingStatTimeMinute_KeyDown);
            // 
            // integerUpDown_MeetingStatTimeHour
            // 
            this.integerUpDown_MeetingStatTimeHour.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_MeetingStatTimeHour.Location = new System.Drawing.Point(8, 17);
            this.integerUpDown_MeetingStatTimeHour.Maximum = 23;
            this.integerUpDown_MeetingStatTimeHour.MaxLength = 2;
            this.integerUpDown_MeetingStatTimeHour.Name = "integerUpDown_MeetingStatTimeHour";
            this.integerUpDown_MeetingStatTimeHour.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_MeetingStatTimeHour.TabIndex = 2;
            this.integerUpDown_MeetingStatTimeHour.UseCompatibleTextRendering = true;
            this.integerUpDown_MeetingStatTimeHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_MeetingStatTimeHour_KeyDown);
            // 
            // textBox_MeetingComment
            // 
            this.textBox_MeetingComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_MeetingComment.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_MeetingComment.Location = new System.Drawing.Point(3, 267);
            this.textBox_MeetingComment.MaxLength = 2000;
            this.textBox_MeetingComment.Multiline = true;
            this.textBox_MeetingComment.Name = "textBox_MeetingComment";
            this.textBox_MeetingComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_MeetingComment.Size = new System.Drawing.Size(821, 196);
            this.textBox_MeetingComment.TabIndex = 17;
            this.textBox_MeetingComment.TextChanged += new System.EventHandler(this.textBox_MeetingComment_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MeetingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(827, 592);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "MeetingForm";
            this.Text = "MeetingForm";
            this.Load += new System.EventHandler(this.MeetingForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeetingForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MeetingForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// New-meeting constructor. It defaults the date and weekday to today and the book number
        /// to MeetingDA.MaxDaftarNumber. The start is the current whole hour and the end is one
        /// hour later.
        /// </summary>
        public MeetingForm()
            : base()
        {
            // This has to come first. Every following line writes to controls that
            // InitializeComponent creates, and would throw on a null control otherwise.
            InitializeComponent();

            // Each form instance makes its own data-access objects. Both constructors must create
            // all seven, because the load, close and key handlers use them no matter which
            // constructor ran.
            m_CommonDA = new CommonDA();
            m_MeetingDA = new MeetingDA();
            m_CustomerDA = new CustomerDA();

            m_MeetingReasonDA = new MeetingReasonDA();
            m_MeetingPlaceDA = new MeetingPlaceDA();
            m_MeetingSubjectDA = new MeetingSubjectDA();
            m_SetupNetDA = new SetupNetDA();


            // A new record starts empty. The attendee, guest and attachment buttons and the OK
            // button fill it in before the caller reads it back.
            my_MeetingDATA = new MeetingDATA();
            // Records which constructor built the form. It is true here and false in the edit
            // constructor.
            _NewMode = true;
            this.Text = "صورت جلسه جدید";

            // Only a new record gets the current user's id. An edited record keeps its own.
            my_MeetingDATA.UserId = HomePage.CurrentUser_Data.UserId;
            // MiladiToShamsi gives the text placed in the masked date box. The date box's
            // Validating handler later requires that text to be ten characters long.
            this.maskedEditBox_MeetingDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The weekday label is not just for display. uiButton1_Click saves its text as
            // MeetingDay.
            this.label_DayName.Text = m_CommonDA.RetDayOfWeak(DateTime.Now);
            // The default book number comes straight from MeetingDA.MaxDaftarNumber. The user can
            // still change it before saving.
            this.numericEditBox_DaftarNumber.Value = m_MeetingDA.MaxDaftarNumber();

            // The first two characters of this string are used as the hour.
            String TheTime = m_CommonDA.CurrentTimeLong();
            this.integerUpDown_MeetingStatTimeHour.Value = Convert.ToInt32(TheTime.Substring(0, 2));
            // The start minute is forced to 0, so a new meeting begins on the whole hour. For
            // example, a current time of 14:37 gives a start of 14:00.
            this.integerUpDown_MeetingStatTimeMinute.Value = 0;

            // The end-hour control's Maximum is 23. At 23:xx both start and end become 23:00,
            // which the duration button then rejects.
            if (Convert.ToInt32(this.integerUpDown_MeetingStatTimeHour.Value) < 23)
                this.integerUpDown_MeetingEndTimeHour.Value = Convert.ToInt32(TheTime.Substring(0, 2)) + 1;
            else
                this.integerUpDown_MeetingEndTimeHour.Value = Convert.ToInt32(TheTime.Substring(0, 2));

            // With the end minute also 0, the default end is one hour after the start. The
            // duration box still shows 0, however, so OK is refused until the duration button is
            // pressed.
            this.integerUpDown_MeetingEndTimeMinute.Value = 0;

            // Each lookup list gets a "unknown" row with id 0 at index 0. A new meeting therefore
            // starts with nothing chosen, and 0 is what gets saved when the user picks nothing.
            System.Data.DataSet theCustomer = new System.Data.DataSet();
            // Only active personnel are loaded. The same filter is used in both key-press
            // handlers, so the list stays the same after a rebind.
            theCustomer = m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            // NewRow takes the table's column schema. The placeholder row is only added to this
            // in-memory table and appears nowhere else.
            DataRow NewCustomerRow = theCustomer.Tables["Customer"].NewRow();
            NewCustomerRow["CustomerName"] = "نامشخص";
            NewCustomerRow["CustomerId"] = 0;
            theCustomer.Tables["Customer"].Rows.InsertAt(NewCustomerRow, 0);
            // DataSource is set before DisplayMember and ValueMember. Once bound, the list's
            // position is 0, so the inserted placeholder row is what appears selected.
            this.comboBox_MeetingBoss.DataSource = theCustomer.Tables["Customer"];
            comboBox_MeetingBoss.DisplayMember = "CustomerName";
            comboBox_MeetingBoss.ValueMember = "CustomerId";
            // Clearing the local variable drops only this reference. The table stays alive through
            // the combo's DataSource.
            theCustomer = null;

            // Boss and secretary each get their own DataSet. If both combos were bound to one
            // table under the form's BindingContext, they would share a CurrencyManager, and
            // picking a chair would also move the secretary's selection.
            System.Data.DataSet theCustomer2 = new System.Data.DataSet();
            theCustomer2 = m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            DataRow NewCustomerRow2 = theCustomer2.Tables["Customer"].NewRow();
            NewCustomerRow2["CustomerName"] = "نامشخص";
            NewCustomerRow2["CustomerId"] = 0;
            theCustomer2.Tables["Customer"].Rows.InsertAt(NewCustomerRow2, 0);
            this.comboBox_MeetingMonshi.DataSource = theCustomer2.Tables["Customer"];
            comboBox_MeetingMonshi.DisplayMember = "CustomerName";
            comboBox_MeetingMonshi.ValueMember = "CustomerId";
            theCustomer2 = null;

            // The reason, place and subject lists are loaded with no filter and get the same id-0
            // placeholder row in front as the customer lists.
            System.Data.DataSet theMeetingReason = new System.Data.DataSet();
            theMeetingReason = m_MeetingReasonDA.FindAllMeetingReason();
            DataRow NewMeetingReasonRow = theMeetingReason.Tables["MeetingReason"].NewRow();
            NewMeetingReasonRow["Reason"] = "نامشخص";
            NewMeetingReasonRow["MeetingReasonId"] = 0;
            theMeetingReason.Tables["MeetingReason"].Rows.InsertAt(NewMeetingReasonRow, 0);
            this.comboBox_MeetingReason.DataSource = theMeetingReason.Tables["MeetingReason"];
            comboBox_MeetingReason.DisplayMember = "Reason";
            comboBox_MeetingReason.ValueMember = "MeetingReasonId";
            theMeetingReason = null;

            // Place list is built the same way as the reason list, with its own DataSet, so each
            // combo keeps its own selection.
            System.Data.DataSet theMeetingPlace = new System.Data.DataSet();
            theMeetingPlace = m_MeetingPlaceDA.FindAllMeetingPlace();
            DataRow NewMeetingPlaceRow = theMeetingPlace.Tables["MeetingPlace"].NewRow();
            NewMeetingPlaceRow["Place"] = "نامشخص";
            NewMeetingPlaceRow["MeetingPlaceId"] = 0;
            theMeetingPlace.Tables["MeetingPlace"].Rows.InsertAt(NewMeetingPlaceRow, 0);
            this.comboBox_MeetingPlace.DataSource = theMeetingPlace.Tables["MeetingPlace"];
            comboBox_MeetingPlace.DisplayMember = "Place";
            comboBox_MeetingPlace.ValueMember = "MeetingPlaceId";
            theMeetingPlace = null;


            // Subject list is built the same way, with the placeholder first.
            System.Data.DataSet theMeetingSubject = new System.Data.DataSet();
            theMeetingSubject = m_MeetingSubjectDA.FindAllMeetingSubject();
            DataRow NewMeetingSubjectRow = theMeetingSubject.Tables["MeetingSubject"].NewRow();
            NewMeetingSubjectRow["Subject"] = "نامشخص";
            NewMeetingSubjectRow["MeetingSubjectId"] = 0;
            theMeetingSubject.Tables["MeetingSubject"].Rows.InsertAt(NewMeetingSubjectRow, 0);
            this.comboBox_MeetingSubject.DataSource = theMeetingSubject.Tables["MeetingSubject"];
            comboBox_MeetingSubject.DisplayMember = "Subject";
            comboBox_MeetingSubject.ValueMember = "MeetingSubjectId";
            theMeetingSubject = null;

            // Focus starts in the date box, which is the first link of the Enter-key chain handled
            // by the KeyDown methods below.
            this.maskedEditBox_MeetingDate.Select();
        }

        /// <summary>
        /// Edit constructor. It loads every control from an existing record. MeetingStatTime and
        /// MeetingEndTime must be in "HH:mm" form.
        /// </summary>
        public MeetingForm(MeetingDATA myMeeting)
            : base()
        {
            // As in the new-meeting constructor, controls must exist before the record's values
            // are written into them.
            InitializeComponent();

            // Same set of data-access objects as the new-meeting constructor. They are needed
            // later by the handlers and by the close and load code.
            m_CommonDA = new CommonDA();
            m_MeetingDA = new MeetingDA();
            m_CustomerDA = new CustomerDA();

            m_MeetingReasonDA = new MeetingReasonDA();
            m_MeetingPlaceDA = new MeetingPlaceDA();
            m_MeetingSubjectDA = new MeetingSubjectDA();
            m_SetupNetDA = new SetupNetDA();

            // The record is used as passed, and no copy is taken here. Later changes made by child
            // dialogs and by a successful OK therefore act on this same instance.
            my_MeetingDATA = myMeeting;
            _NewMode = false;
            // The title is the only visible sign of edit mode. UserId is not touched, so the
            // record keeps its own value.
            this.Text = "اصلاح صورت جلسه";

            // The stored DateTime is shown as Shamsi text, and the weekday label is computed from
            // that same date.
            this.maskedEditBox_MeetingDate.Text = m_CommonDA.MiladiToShamsi(my_MeetingDATA.MeetingDate);
            this.label_DayName.Text = m_CommonDA.RetDayOfWeak(my_MeetingDATA.MeetingDate);
            this.numericEditBox_DaftarNumber.Value = my_MeetingDATA.DaftarNumber;
            // The stored duration is shown, so an unchanged record passes the duration check in
            // uiButton1_Click without the duration button being pressed again.
            this.numericEditBox_MeetingTime.Value = Convert.ToInt32(my_MeetingDATA.MeetingTime);
            String TheStatTime = my_MeetingDATA.MeetingStatTime;
            // Hour and minute are cut from fixed positions. For example, "09:05" gives
            // Substring(0, 2) = "09", which is 9, and Substring(3, 2) = "05", which is 5.
            this.integerUpDown_MeetingStatTimeHour.Value = Convert.ToInt32(TheStatTime.Substring(0, 2));
            this.integerUpDown_MeetingStatTimeMinute.Value = Convert.ToInt32(TheStatTime.Substring(3, 2));
            String TheStatEndTime = my_MeetingDATA.MeetingEndTime;
            // End time is split the same way, so MeetingEndTime must also have a two-digit hour at
            // positions 0 and 1 and a two-digit minute at positions 3 and 4.
            this.integerUpDown_MeetingEndTimeHour.Value = Convert.ToInt32(TheStatEndTime.Substring(0, 2));
            this.integerUpDown_MeetingEndTimeMinute.Value = Convert.ToInt32(TheStatEndTime.Substring(3, 2));

            System.Data.DataSet theCustomer = new System.Data.DataSet();
            theCustomer = m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            DataRow NewCustomerRow = theCustomer.Tables["Customer"].NewRow();
            NewCustomerRow["CustomerName"] = "نامشخص";
            NewCustomerRow["CustomerId"] = 0;
            theCustomer.Tables["Customer"].Rows.InsertAt(NewCustomerRow, 0);
            this.comboBox_MeetingBoss.DataSource = theCustomer.Tables["Customer"];
            comboBox_MeetingBoss.DisplayMember = "CustomerName";
            comboBox_MeetingBoss.ValueMember = "CustomerId";
            // SelectedValue is matched against ValueMember, so it has to be set after DataSource
            // and ValueMember. The id is looked up only among active personnel plus the id-0 row.
            comboBox_MeetingBoss.SelectedValue = my_MeetingDATA.MeetingBossId;
            theCustomer = null;

            System.Data.DataSet theCustomer2 = new System.Data.DataSet();
            theCustomer2 = m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            DataRow NewCustomerRow2 = theCustomer2.Tables["Customer"].NewRow();
            NewCustomerRow2["CustomerName"] = "نامشخص";
            NewCustomerRow2["CustomerId"] = 0;
            theCustomer2.Tables["Customer"].Rows.InsertAt(NewCustomerRow2, 0);
            this.comboBox_MeetingMonshi.DataSource = theCustomer2.Tables["Customer"];
            comboBox_MeetingMonshi.DisplayMember = "CustomerName";
            comboBox_MeetingMonshi.ValueMember = "CustomerId";
            // Secretary selection is restored the same way as the chair's, in its own table so the
            // two combos do not move together.
            comboBox_MeetingMonshi.SelectedValue = my_MeetingDATA.MeetingMonshiId;
            theCustomer2 = null;

            System.Data.DataSet theMeetingReason = new System.Data.DataSet();
            theMeetingReason = m_MeetingReasonDA.FindAllMeetingReason();
            DataRow NewMeetingReasonRow = theMeetingReason.Tables["MeetingReason"].NewRow();
            NewMeetingReasonRow["Reason"] = "نامشخص";
            NewMeetingReasonRow["MeetingReasonId"] = 0;
            theMeetingReason.Tables["MeetingReason"].Rows.InsertAt(NewMeetingReasonRow, 0);
            this.comboBox_MeetingReason.DataSource = theMeetingReason.Tables["MeetingReason"];
            comboBox_MeetingReason.DisplayMember = "Reason";
            comboBox_MeetingReason.ValueMember = "MeetingReasonId";
            // The reason id is matched against the freshly loaded list. Id 0 selects the
            // placeholder row.
            comboBox_MeetingReason.SelectedValue = my_MeetingDATA.MeetingReasonId;
            theMeetingReason = null;

            System.Data.DataSet theMeetingPlace = new System.Data.DataSet();
            theMeetingPlace = m_MeetingPlaceDA.FindAllMeetingPlace();
            DataRow NewMeetingPlaceRow = theMeetingPlace.Tables["MeetingPlace"].NewRow();
            NewMeetingPlaceRow["Place"] = "نامشخص";
            NewMeetingPlaceRow["MeetingPlaceId"] = 0;
            theMeetingPlace.Tables["MeetingPlace"].Rows.InsertAt(NewMeetingPlaceRow, 0);
            this.comboBox_MeetingPlace.DataSource = theMeetingPlace.Tables["MeetingPlace"];
            comboBox_MeetingPlace.DisplayMember = "Place";
            comboBox_MeetingPlace.ValueMember = "MeetingPlaceId";
            theMeetingPlace = null;
            // Setting the local variable to null before this line does no harm, because the table
            // is still bound to the combo.
            comboBox_MeetingPlace.SelectedValue = my_MeetingDATA.MeetingPlaceId;

            System.Data.DataSet theMeetingSubject = new System.Data.DataSet();
            theMeetingSubject = m_MeetingSubjectDA.FindAllMeetingSubject();
            DataRow NewMeetingSubjectRow = theMeetingSubject.Tables["MeetingSubject"].NewRow();
            NewMeetingSubjectRow["Subject"] = "نامشخص";
            NewMeetingSubjectRow["MeetingSubjectId"] = 0;
            theMeetingSubject.Tables["MeetingSubject"].Rows.InsertAt(NewMeetingSubjectRow, 0);
            this.comboBox_MeetingSubject.DataSource = theMeetingSubject.Tables["MeetingSubject"];
            comboBox_MeetingSubject.DisplayMember = "Subject";
            comboBox_MeetingSubject.ValueMember = "MeetingSubjectId";
            theMeetingSubject = null;

            // Subject selection is restored the same way as the other lookups, after binding.
            comboBox_MeetingSubject.SelectedValue = my_MeetingDATA.MeetingSubjectId;

            // The notes text is restored last. The focus call below then puts the user in the date
            // box, as in new mode.
            this.textBox_MeetingComment.Text = my_MeetingDATA.MeetingComment;
            this.maskedEditBox_MeetingDate.Select();
        }

        /// <summary>
        /// Hides the toolbar and shrinks the height by its height so no gap is left. A saved
        /// position and size, if any, then override the defaults.
        /// </summary>
        private void MeetingForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false; this.Height = this.Height - toolStrip1.Height;

            int NetFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingFormLeft");
            int NetFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingFormTop");
            int NetFormHeigth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingFormHeight");
            int NetFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingFormWidth");

            // When no positive height and width are stored for this user, the designer defaults
            // stay in place.
            if (NetFormHeigth > 0 && NetFormWidth > 0)
            {
                // Left and Top are applied as stored, including 0. Only the stored height and
                // width decide whether anything is restored.
                this.Left = NetFormLeft;
                this.Top = NetFormTop;
                this.Height = NetFormHeigth;
                this.Width = NetFormWidth;
            }
        }

        /// <summary>
        /// Focus cannot leave the date box until it holds a fully filled mask (ten characters, e.g.
        /// "0000/00/00" completed) that CommonDA accepts as a Shamsi date.
        /// </summary>
        private void maskedEditBox_MeetingDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_MeetingDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                // Select keeps the caret in the box. Cancelling also stops Validated from running,
                // so the weekday label is never recomputed from bad text.
                maskedEditBox_MeetingDate.Select();
                e.Cancel = true;
                return;
            }

            // The length check only ensures the mask was completed. Whether the text is a real
            // date is left to ShamsiDateIsTrue.
            if (!(m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_MeetingDate.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_MeetingDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Sign keys are swallowed so the book number cannot be typed negative.
        /// </summary>
        private void numericEditBox_MeetingNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
                e.Handled = true;
        }

        /// <summary>
        /// The dialog result is not checked. Any effect of the attachment dialog reaches the record
        /// only through the object handed to its constructor.
        /// </summary>
        private void button_Attachment_Click(object sender, EventArgs e)
        {
            MeetingAttachmentForm NewForm = new MeetingAttachmentForm(my_MeetingDATA.TheMeetingAttachment);
            NewForm.ShowDialog();
        }

        /// <summary>
        /// TheMeetingAaza holds both present members (HazerGhayeb true) and absent ones. Only the
        /// present subset goes to the dialog, and each is given its TheKarmand from the customer
        /// table for display. On OK, the present entries are replaced by the dialog's list and
        /// absent entries are left untouched.
        /// </summary>
        private void button_Hazerin_Click(object sender, EventArgs e)
        {
            // Built from the same MeetingAazaDATA objects held in TheMeetingAaza. They are
            // classes, as the property assignment on an indexer result shows, so changes to them
            // show in both lists.
            IList<MeetingAazaDATA> theHazerin = new List<MeetingAazaDATA>();
            for (int i = 0; i < my_MeetingDATA.TheMeetingAaza.Count; i++)
            {
                MeetingAazaDATA theAaza = new MeetingAazaDATA();
                if (my_MeetingDATA.TheMeetingAaza[i].HazerGhayeb == true)
                {
                    // TheKarmand is reloaded by KarmandId with one GetById call per present
                    // member, each time the button is pressed.
                    my_MeetingDATA.TheMeetingAaza[i].TheKarmand = m_CustomerDA.GetById(my_MeetingDATA.TheMeetingAaza[i].KarmandId);
                    theHazerin.Add(my_MeetingDATA.TheMeetingAaza[i]);
                }
            }
            // The second argument is true here and false in button_Ghayebin_Click, and it is the
            // only difference between the two dialog calls.
            MeetingHazerinForm HazerinForm = new MeetingHazerinForm(theHazerin, true);
            if (HazerinForm.ShowDialog() == DialogResult.OK)
            {
                // Worked case: [present P1, absent A1, present P2] becomes [A1] after this loop.
                // The dialog's entries are then appended, so absent members end up first and the
                // order changes on each OK.
                for (int i = 0; i < my_MeetingDATA.TheMeetingAaza.Count; i++)
                {
                    if (my_MeetingDATA.TheMeetingAaza[i].HazerGhayeb == true)
                    {
                        // Removing shifts the next item down into slot i. Stepping i back makes
                        // sure that item is still checked.
                        my_MeetingDATA.TheMeetingAaza.RemoveAt(i);
                        i--;
                    }
                }
                // The dialog's list is appended as returned. Its entries are not re-checked or
                // re-flagged here.
                IList<MeetingAazaDATA> theHazerin2 = HazerinForm.myMeetingAaza;
                for (int i = 0; i < theHazerin2.Count; i++)
                {
                    my_MeetingDATA.TheMeetingAaza.Add(theHazerin2[i]);
                }
            }
        }

        /// <summary>
        /// Mirror of button_Hazerin_Click for absent members (HazerGhayeb false). On OK, only the
        /// absent entries are replaced.
        /// </summary>
        private void button_Ghayebin_Click(object sender, EventArgs e)
        {
            // Same collection pass as button_Hazerin_Click, but selecting entries whose
            // HazerGhayeb is false.
            IList<MeetingAazaDATA> theGhayebin = new List<MeetingAazaDATA>();
            for (int i = 0; i < my_MeetingDATA.TheMeetingAaza.Count; i++)
            {
                MeetingAazaDATA theAaza = new MeetingAazaDATA();
                if (my_MeetingDATA.TheMeetingAaza[i].HazerGhayeb == false)
                {
                    // Each absent member's TheKarmand is refreshed by KarmandId before the dialog
                    // opens.
                    my_MeetingDATA.TheMeetingAaza[i].TheKarmand = m_CustomerDA.GetById(my_MeetingDATA.TheMeetingAaza[i].KarmandId);
                    theGhayebin.Add(my_MeetingDATA.TheMeetingAaza[i]);
                }
            }
            // Passing false selects the absent variant of the shared member dialog.
            MeetingHazerinForm HazerinForm = new MeetingHazerinForm(theGhayebin, false);
            if (HazerinForm.ShowDialog() == DialogResult.OK)
            {
                // Removes every absent entry, with the same step-back after RemoveAt as in
                // button_Hazerin_Click. Present entries stay.
                for (int i = 0; i < my_MeetingDATA.TheMeetingAaza.Count; i++)
                {
                    if (my_MeetingDATA.TheMeetingAaza[i].HazerGhayeb == false)
                    {
                        my_MeetingDATA.TheMeetingAaza.RemoveAt(i);
                        i--;
                    }
                }
                // The returned absent list is appended after the remaining present entries.
                IList<MeetingAazaDATA> theHazerin2 = HazerinForm.myMeetingAaza;
                for (int i = 0; i < theHazerin2.Count; i++)
                {
                    my_MeetingDATA.TheMeetingAaza.Add(theHazerin2[i]);
                }
            }
        }

        /// <summary>
        /// Sign keys are swallowed so the duration cannot be typed negative.
        /// </summary>
        private void numericEditBox_MeetingTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
                e.Handled = true;
        }

        /// <summary>
        /// Validates, then copies the controls into my_MeetingDATA. This button's DialogResult is
        /// OK, so the form always starts closing after the click. Each failed check sets _Error,
        /// and MeetingForm_FormClosing then cancels the close, which keeps the form open. Only the
        /// first failing check, in the order duration, book number, notes, is flagged per click.
        /// The date is not checked here because its Validating handler has already refused to let
        /// focus leave a bad date.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failure on an earlier click cannot block a close that is
            // valid now.
            _Error = false;

            // A duration of 0 means it has not been computed yet. The user must press the duration
            // button, since the box itself is read-only.
            if (Convert.ToInt32(numericEditBox_MeetingTime.Value) == 0)
            {
                // The error icon stays beside the box until
                // numericEditBox_MeetingTime_ValueChanged clears it when a positive value arrives.
                errorProvider1.SetError(numericEditBox_MeetingTime, "لطفا مدت جلسه را مشخص نمایید");
                _Error = true;
                return;
            }

            // Book number 0 counts as missing. Sign keys are blocked in the box, so a negative
            // value cannot be typed.
            if (Convert.ToInt32(numericEditBox_DaftarNumber.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_DaftarNumber, "لطفا شماره دفتر را مشخص نمایید");
                _Error = true;
                return;
            }

            // Notes that are only whitespace count as empty, and the saved text is trimmed the
            // same way.
            if (this.textBox_MeetingComment.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_MeetingComment, "لطفا شرح جلسه را مشخص نمایید");
                _Error = true;
                return;
            }

            // Nothing is written to my_MeetingDATA until all three checks pass, so a failed click
            // leaves the record as it was.
            my_MeetingDATA.DaftarNumber = Convert.ToInt32(numericEditBox_DaftarNumber.Value);

            // Convert.ToInt32 turns a null SelectedValue, which happens when no item is selected,
            // into 0, the same id as the placeholder row.
            my_MeetingDATA.MeetingBossId = Convert.ToInt32(comboBox_MeetingBoss.SelectedValue);
            my_MeetingDATA.MeetingMonshiId = Convert.ToInt32(comboBox_MeetingMonshi.SelectedValue);

            // The box holds a Shamsi date, and it is converted back to DateTime for storage.
            my_MeetingDATA.MeetingDate = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_MeetingDate.Text);
            // The day is taken from the label, which the date box's Validated handler kept in step
            // with the date.
            my_MeetingDATA.MeetingDay = this.label_DayName.Text.Trim();

            String TheHour;
            String TheMin;
            String TheEndHour;
            String TheEndMin;

            // The up-down maxima of 23 and 59 keep each part at one or two digits, so one leading
            // zero is always enough to reach exactly two.
            TheHour = integerUpDown_MeetingStatTimeHour.Value.ToString();
            if (TheHour.Length == 1)
                TheHour = "0" + TheHour;

            TheMin = integerUpDown_MeetingStatTimeMinute.Value.ToString();
            if (TheMin.Length == 1)
                TheMin = "0" + TheMin;

            // Times are stored as zero-padded "HH:mm", e.g. hour 9 and minute 5 give "09:05". The
            // edit constructor reads them back with Substring(0, 2) and Substring(3, 2), so this
            // format must not change.
            my_MeetingDATA.MeetingStatTime = TheHour + ":" + TheMin;

            // End time is padded the same way. For example, hour 17 and minute 0 give "17:00".
            TheEndHour = integerUpDown_MeetingEndTimeHour.Value.ToString();
            if (TheEndHour.Length == 1)
                TheEndHour = "0" + TheEndHour;
            TheEndMin = integerUpDown_MeetingEndTimeMinute.Value.ToString();
            if (TheEndMin.Length == 1)
                TheEndMin = "0" + TheEndMin;
            my_MeetingDATA.MeetingEndTime = TheEndHour + ":" + TheEndMin;
            // The duration is read from the box and is not recomputed. If the times change after
            // the duration button was pressed, the saved duration is the one from that earlier
            // press.
            my_MeetingDATA.MeetingTime = Convert.ToInt32(numericEditBox_MeetingTime.Value);

            // Place, subject and reason ids come from the combos in the same way as the chair and
            // secretary, with no selection giving 0.
            my_MeetingDATA.MeetingPlaceId = Convert.ToInt32(comboBox_MeetingPlace.SelectedValue);
            my_MeetingDATA.MeetingSubjectId = Convert.ToInt32(comboBox_MeetingSubject.SelectedValue);
            my_MeetingDATA.MeetingComment = textBox_MeetingComment.Text.Trim();
            my_MeetingDATA.MeetingReasonId = Convert.ToInt32(comboBox_MeetingReason.SelectedValue);
        }

        /// <summary>
        /// Clears the flag so Cancel or ESC can close the form after a failed OK attempt. Without
        /// this, FormClosing would keep cancelling the close.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        /// <summary>
        /// Cancels any close while the last OK click failed validation. This covers the title-bar
        /// close button too, not just OK, until Cancel or a successful OK clears _Error.
        /// </summary>
        private void MeetingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// Always accepts the value, so focus can always leave the duration box.
        /// </summary>
        private void numericEditBox_MeetingTime_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Clears the error set by uiButton1_Click as soon as a positive duration arrives.
        /// </summary>
        private void numericEditBox_MeetingTime_ValueChanged(object sender, EventArgs e)
        {
            // Fires also when button_MeetingTime_Click sets the value, so a successful calculation
            // removes the error icon.
            if (Convert.ToInt32(numericEditBox_MeetingTime.Value) > 0)
            {
                // An empty message is how ErrorProvider removes the icon for a control.
                errorProvider1.SetError(numericEditBox_MeetingTime, "");
            }
        }

        /// <summary>
        /// Enter moves focus in a fixed chain: date, book number, start hour, start minute, end
        /// hour, end minute, duration, reason.
        /// </summary>
        private void maskedEditBox_MeetingDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericEditBox_DaftarNumber.Select();
        }

        private void numericEditBox_MeetingNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the book number goes to the start hour.
            if (e.KeyCode == Keys.Return)
                integerUpDown_MeetingStatTimeHour.Select();
        }

        private void integerUpDown_MeetingStatTimeHour_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the start hour goes to the start minute.
            if (e.KeyCode == Keys.Return)
                integerUpDown_MeetingStatTimeMinute.Select();
        }

        private void integerUpDown_MeetingStatTimeMinute_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the start minute goes to the end hour.
            if (e.KeyCode == Keys.Return)
                integerUpDown_MeetingEndTimeHour.Select();
        }

        private void integerUpDown_MeetingStatTimeSecond_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here moves focus to the duration box.
            if (e.KeyCode == Keys.Return)
                numericEditBox_MeetingTime.Select();
        }

        private void numericEditBox_MeetingTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the duration goes to the reason combo, the last link of the chain.
            if (e.KeyCode == Keys.Return)
                this.comboBox_MeetingReason.Select();
        }

        /// <summary>
        /// Enter here moves focus to the notes box.
        /// </summary>
        private void textBox_MeetingSubject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                textBox_MeetingComment.Select();
        }

        private void integerUpDown_MeetingEndTimeHour_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the end hour goes to the end minute.
            if (e.KeyCode == Keys.Return)
                integerUpDown_MeetingEndTimeMinute.Select();
        }

        private void integerUpDown_MeetingEndTimeMinute_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the end minute goes to the duration box.
            if (e.KeyCode == Keys.Return)
                numericEditBox_MeetingTime.Select();
        }

        /// <summary>
        /// Enter (13) is let through so the combo keeps its normal key handling. Any other key is
        /// swallowed and opens the customer search seeded with that character. The combo is
        /// reloaded after the dialog in both branches, since the list may have changed there.
        /// </summary>
        private void comboBox_MeetingBoss_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                return;
            // Marking the key handled stops it from reaching the combo, so the key only opens the
            // search.
            e.Handled = true;

            System.Data.DataSet theCustomer = new System.Data.DataSet();
            // The pressed character is the only argument that depends on the key. The column name
            // and the flag are the same for every call.
            Telbelor.WinUI.Lists.CustomersList NewActivityTypeList = new Telbelor.WinUI.Lists.CustomersList(e.KeyChar, "FullName", false);
            if (NewActivityTypeList.ShowDialog() == DialogResult.OK)
            {
                // A rebind moves the selection back to the id-0 row, so an earlier choice is lost
                // unless the lines below select a customer again.
                theCustomer = m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                DataRow NewCustomerRow = theCustomer.Tables["Customer"].NewRow();
                NewCustomerRow["CustomerName"] = "نامشخص";
                NewCustomerRow["CustomerId"] = 0;
                theCustomer.Tables["Customer"].Rows.InsertAt(NewCustomerRow, 0);
                comboBox_MeetingBoss.DataSource = theCustomer.Tables["Customer"];
                comboBox_MeetingBoss.DisplayMember = "CustomerName";
                comboBox_MeetingBoss.ValueMember = "CustomerId";

                // The combo lists only active personnel, so any other pick would have no matching
                // item to select.
                if (NewActivityTypeList.myCustomerData.Personel == true && NewActivityTypeList.myCustomerData.IsActive == true)
                {
                    comboBox_MeetingBoss.SelectedValue = NewActivityTypeList.myCustomerData.CustomerId;
                }
            }
            else
            {
                // On Cancel the list is rebound as well, which also moves the combo back to the
                // placeholder row.
                theCustomer = m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                DataRow NewCustomerRow = theCustomer.Tables["Customer"].NewRow();
                NewCustomerRow["CustomerName"] = "نامشخص";
                NewCustomerRow["CustomerId"] = 0;
                theCustomer.Tables["Customer"].Rows.InsertAt(NewCustomerRow, 0);
                comboBox_MeetingBoss.DataSource = theCustomer.Tables["Customer"];
                comboBox_MeetingBoss.DisplayMember = "CustomerName";
                comboBox_MeetingBoss.ValueMember = "CustomerId";
            }
        }

        /// <summary>
        /// Same search-and-reload flow as comboBox_MeetingBoss_KeyPress, for the secretary.
        /// </summary>
        private void comboBox_MeetingMonshi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                return;
            // As for the chair combo, every key except Enter is consumed and opens the customer
            // search.
            e.Handled = true;

            System.Data.DataSet theCustomer = new System.Data.DataSet();
            Telbelor.WinUI.Lists.CustomersList NewActivityTypeList = new Telbelor.WinUI.Lists.CustomersList(e.KeyChar, "FullName", false);
            if (NewActivityTypeList.ShowDialog() == DialogResult.OK)
            {
                // A new DataSet for this combo only, so the chair combo's table and its selection
                // are not affected.
                theCustomer = m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                DataRow NewCustomerRow = theCustomer.Tables["Customer"].NewRow();
                NewCustomerRow["CustomerName"] = "نامشخص";
                NewCustomerRow["CustomerId"] = 0;
                theCustomer.Tables["Customer"].Rows.InsertAt(NewCustomerRow, 0);
                comboBox_MeetingMonshi.DataSource = theCustomer.Tables["Customer"];
                comboBox_MeetingMonshi.DisplayMember = "CustomerName";
                comboBox_MeetingMonshi.ValueMember = "CustomerId";

                // A customer is selected only if it passes the same active-personnel rule the list
                // was loaded with.
                if (NewActivityTypeList.myCustomerData.Personel == true && NewActivityTypeList.myCustomerData.IsActive == true)
                {
                    comboBox_MeetingMonshi.SelectedValue = NewActivityTypeList.myCustomerData.CustomerId;
                }
            }
            else
            {
                // A cancelled search rebinds and leaves the secretary at the placeholder row.
                theCustomer = m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                DataRow NewCustomerRow = theCustomer.Tables["Customer"].NewRow();
                NewCustomerRow["CustomerName"] = "نامشخص";
                NewCustomerRow["CustomerId"] = 0;
                theCustomer.Tables["Customer"].Rows.InsertAt(NewCustomerRow, 0);
                comboBox_MeetingMonshi.DataSource = theCustomer.Tables["Customer"];
                comboBox_MeetingMonshi.DisplayMember = "CustomerName";
                comboBox_MeetingMonshi.ValueMember = "CustomerId";
            }
        }

        private void textBox_MeetingMehman_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here moves focus to the notes box.
            if (e.KeyCode == Keys.Return)
                textBox_MeetingComment.Select();
        }

        /// <summary>
        /// Computes the duration in minutes from the four up-downs. For example, 09:30 to 11:15
        /// gives 570 and 675, so 105. End equal to or before start is rejected, so a meeting
        /// crossing midnight cannot be timed this way.
        /// </summary>
        private void button_MeetingTime_Click(object sender, EventArgs e)
        {
            // Each time becomes minutes since midnight, i.e. hour times 60 plus minute.
            int StatTime = (Convert.ToInt32(integerUpDown_MeetingStatTimeHour.Value) * 60) + Convert.ToInt32(integerUpDown_MeetingStatTimeMinute.Value);
            int EndTime = (Convert.ToInt32(integerUpDown_MeetingEndTimeHour.Value) * 60) + Convert.ToInt32(integerUpDown_MeetingEndTimeMinute.Value);
            // Equal times are also refused. For example, 10:00 to 10:00 gives 600 and 600, which
            // is a difference of 0.
            if (EndTime <= StatTime)
            {
                MessageBox.Show("ساعت پایان جلسه نباید از ساعت شروع جلسه کمتر باشد");
                return;
            }
            // The box is set only on success. After a refusal it keeps its previous value.
            numericEditBox_MeetingTime.Value = EndTime - StatTime;
        }

        /// <summary>
        /// Clears the book-number error once a nonzero value is entered.
        /// </summary>
        private void numericEditBox_DaftarNumber_ValueChanged(object sender, EventArgs e)
        {
            // Any nonzero value clears the error, matching the zero test in uiButton1_Click.
            if (Convert.ToInt32(numericEditBox_DaftarNumber.Value) != 0)
            {
                errorProvider1.SetError(numericEditBox_DaftarNumber, "");
            }
        }

        /// <summary>
        /// Runs only after Validating has accepted the date. It keeps the weekday label in step
        /// with the date, which matters because uiButton1_Click saves MeetingDay from the label
        /// text.
        /// </summary>
        private void maskedEditBox_MeetingDate_Validated(object sender, EventArgs e)
        {
            try
            {
                // The Shamsi text is converted to a date and then to a weekday name. If either
                // call throws, the message is shown and the label keeps its old text.
                label_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(this.maskedEditBox_MeetingDate.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Any key except Enter opens the reason list. Afterwards the combo is rebuilt with the
        /// id-0 row again, so "unknown" stays first.
        /// </summary>
        private void comboBox_MeetingReason_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                return;
            // Unlike the customer combos, the reason list dialog is opened without the pressed
            // character.
            e.Handled = true;

            System.Data.DataSet theMeetingReason = new System.Data.DataSet();
            Telbelor.WinUI.Lists.MeetingReasonList NewMeetingReasonList = new Telbelor.WinUI.Lists.MeetingReasonList();
            if (NewMeetingReasonList.ShowDialog() == DialogResult.OK)
            {
                // Reloading picks up any reasons the dialog may have changed, with the placeholder
                // row inserted again at index 0.
                theMeetingReason = m_MeetingReasonDA.FindAllMeetingReason();
                DataRow NewMeetingReasonRow = theMeetingReason.Tables["MeetingReason"].NewRow();
                NewMeetingReasonRow["Reason"] = "نامشخص";
                NewMeetingReasonRow["MeetingReasonId"] = 0;
                theMeetingReason.Tables["MeetingReason"].Rows.InsertAt(NewMeetingReasonRow, 0);
                comboBox_MeetingReason.DataSource = theMeetingReason.Tables["MeetingReason"];
                comboBox_MeetingReason.DisplayMember = "Reason";
                comboBox_MeetingReason.ValueMember = "MeetingReasonId";

                // The dialog may return OK with no row chosen. In that case the selection is left
                // at its reloaded default.
                if (NewMeetingReasonList.MeetingReason_Data != null)
                {
                    comboBox_MeetingReason.SelectedValue = NewMeetingReasonList.MeetingReason_Data.MeetingReasonId;
                }
            }
            else
            {
                // On Cancel the list is reloaded too, which resets the selection to the
                // placeholder row.
                theMeetingReason = m_MeetingReasonDA.FindAllMeetingReason();
                DataRow NewMeetingReasonRow = theMeetingReason.Tables["MeetingReason"].NewRow();
                NewMeetingReasonRow["Reason"] = "نامشخص";
                NewMeetingReasonRow["MeetingReasonId"] = 0;
                theMeetingReason.Tables["MeetingReason"].Rows.InsertAt(NewMeetingReasonRow, 0);
                comboBox_MeetingReason.DataSource = theMeetingReason.Tables["MeetingReason"];
                comboBox_MeetingReason.DisplayMember = "Reason";
                comboBox_MeetingReason.ValueMember = "MeetingReasonId";
            }
            // Clearing the local leaves the bound table alive through the combo.
            theMeetingReason = null;
        }

        /// <summary>
        /// Same flow as comboBox_MeetingReason_KeyPress, for the place list.
        /// </summary>
        private void comboBox_MeetingPlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                return;
            // The place list dialog is likewise opened with no seed character.
            e.Handled = true;

            System.Data.DataSet theMeetingPlace = new System.Data.DataSet();
            Telbelor.WinUI.Lists.MeetingPlaceList NewMeetingPlaceList = new Telbelor.WinUI.Lists.MeetingPlaceList();
            if (NewMeetingPlaceList.ShowDialog() == DialogResult.OK)
            {
                theMeetingPlace = m_MeetingPlaceDA.FindAllMeetingPlace();
                DataRow NewMeetingPlaceRow = theMeetingPlace.Tables["MeetingPlace"].NewRow();
                NewMeetingPlaceRow["Place"] = "نامشخص";
                NewMeetingPlaceRow["MeetingPlaceId"] = 0;
                theMeetingPlace.Tables["MeetingPlace"].Rows.InsertAt(NewMeetingPlaceRow, 0);
                comboBox_MeetingPlace.DataSource = theMeetingPlace.Tables["MeetingPlace"];
                comboBox_MeetingPlace.DisplayMember = "Place";
                comboBox_MeetingPlace.ValueMember = "MeetingPlaceId";

                // A place is selected only when the dialog hands one back, otherwise the
                // placeholder stays selected.
                if (NewMeetingPlaceList.MeetingPlace_Data != null)
                {
                    comboBox_MeetingPlace.SelectedValue = NewMeetingPlaceList.MeetingPlace_Data.MeetingPlaceId;
                }
            }
            else
            {
                // Cancel reloads the place list and resets it to the placeholder.
                theMeetingPlace = m_MeetingPlaceDA.FindAllMeetingPlace();
                DataRow NewMeetingPlaceRow = theMeetingPlace.Tables["MeetingPlace"].NewRow();
                NewMeetingPlaceRow["Place"] = "نامشخص";
                NewMeetingPlaceRow["MeetingPlaceId"] = 0;
                theMeetingPlace.Tables["MeetingPlace"].Rows.InsertAt(NewMeetingPlaceRow, 0);
                comboBox_MeetingPlace.DataSource = theMeetingPlace.Tables["MeetingPlace"];
                comboBox_MeetingPlace.DisplayMember = "Place";
                comboBox_MeetingPlace.ValueMember = "MeetingPlaceId";
            }
            theMeetingPlace = null;
        }

        /// <summary>
        /// Same flow as comboBox_MeetingReason_KeyPress, for the subject list.
        /// </summary>
        private void comboBox_MeetingSubject_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                return;
            // The subject list dialog is likewise opened without the key.
            e.Handled = true;

            System.Data.DataSet theMeetingSubject = new System.Data.DataSet();
            Telbelor.WinUI.Lists.MeetingSubjectList NewMeetingSubjectList = new Telbelor.WinUI.Lists.MeetingSubjectList();
            if (NewMeetingSubjectList.ShowDialog() == DialogResult.OK)
            {
                theMeetingSubject = m_MeetingSubjectDA.FindAllMeetingSubject();
                DataRow NewMeetingSubjectRow = theMeetingSubject.Tables["MeetingSubject"].NewRow();
                NewMeetingSubjectRow["Subject"] = "نامشخص";
                NewMeetingSubjectRow["MeetingSubjectId"] = 0;
                theMeetingSubject.Tables["MeetingSubject"].Rows.InsertAt(NewMeetingSubjectRow, 0);
                comboBox_MeetingSubject.DataSource = theMeetingSubject.Tables["MeetingSubject"];
                comboBox_MeetingSubject.DisplayMember = "Subject";
                comboBox_MeetingSubject.ValueMember = "MeetingSubjectId";
                // The returned subject's id is matched against the reloaded list.
                if (NewMeetingSubjectList.MeetingSubject_Data != null)
                {
                    comboBox_MeetingSubject.SelectedValue = NewMeetingSubjectList.MeetingSubject_Data.MeetingSubjectId;
                }
            }
            else
            {
                // Cancel reloads the subject list and resets it to the placeholder.
                theMeetingSubject = m_MeetingSubjectDA.FindAllMeetingSubject();
                DataRow NewMeetingSubjectRow = theMeetingSubject.Tables["MeetingSubject"].NewRow();
                NewMeetingSubjectRow["Subject"] = "نامشخص";
                NewMeetingSubjectRow["MeetingSubjectId"] = 0;
                theMeetingSubject.Tables["MeetingSubject"].Rows.InsertAt(NewMeetingSubjectRow, 0);
                comboBox_MeetingSubject.DataSource = theMeetingSubject.Tables["MeetingSubject"];
                comboBox_MeetingSubject.DisplayMember = "Subject";
                comboBox_MeetingSubject.ValueMember = "MeetingSubjectId";
            }
            theMeetingSubject = null;
        }

        /// <summary>
        /// Clears the notes error once the text has any non-blank character.
        /// </summary>
        private void textBox_MeetingComment_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_MeetingComment.Text.Trim() != "")
            {
                // The same trimmed test as in uiButton1_Click, so whitespace alone never clears
                // the icon.
                errorProvider1.SetError(textBox_MeetingComment, "");
            }
        }

        /// <summary>
        /// Guests are kept in a separate list from members. On OK the whole list is cleared and
        /// refilled from the dialog, so the dialog's list becomes the complete set.
        /// </summary>
        private void button_Mehman_Click(object sender, EventArgs e)
        {
            // Each guest's TheMehman is refreshed by MehmanId with one GetById call per guest
            // before the dialog opens.
            IList<MeetingMehmanDATA> theMehman = new List<MeetingMehmanDATA>();
            for (int i = 0; i < my_MeetingDATA.TheMeetingMehman.Count; i++)
            {
                MeetingMehmanDATA theMehman2 = new MeetingMehmanDATA();
                my_MeetingDATA.TheMeetingMehman[i].TheMehman = m_CustomerDA.GetById(my_MeetingDATA.TheMeetingMehman[i].MehmanId);
                theMehman.Add(my_MeetingDATA.TheMeetingMehman[i]);
            }

            MeetingMehmanForm HazerinForm = new MeetingMehmanForm(theMehman);
            // On Cancel, TheMeetingMehman keeps its earlier entries, although their TheMehman
            // values have already been refreshed above.
            if (HazerinForm.ShowDialog() == DialogResult.OK)
            {
                // Clearing before adding means a dialog that returns an empty list leaves the
                // meeting with no guests.
                my_MeetingDATA.TheMeetingMehman.Clear();
                IList<MeetingMehmanDATA> theMehman2 = HazerinForm.myMeetingMehman;
                for (int i = 0; i < theMehman2.Count; i++)
                {
                    my_MeetingDATA.TheMeetingMehman.Add(theMehman2[i]);
                }
            }
        }

        /// <summary>
        /// Stores the position and size on every close, whatever the DialogResult. MeetingForm_Load
        /// reads them back by the same four key names. Height is saved after the toolbar shrink, so
        /// restoring it does not shrink twice.
        /// </summary>
        private void MeetingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form's Bounds do not describe its normal window, so RestoreBounds is
            // used then. When maximized, the maximized bounds are what get stored.
            Rectangle bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            // Each UpdateId call writes one value under this user's id. Load reads the same keys
            // back through GetIdByName.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingFormWidth", bounds.Width);
        }

        #endregion

        #region Variables

        /// <summary>
        /// Holds the designer components. errorProvider1 is added to it, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The panel holding all date, time, lookup and button controls, docked at the top of
        /// uiGroupBox1 above the notes box.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds the date as Shamsi text. It is converted with CommonDA in both directions.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_MeetingDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_MeetingStatTimeMinute;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_MeetingStatTimeHour;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_MeetingComment;
        private System.Windows.Forms.Button button_Attachment;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_MeetingMonshi;
        private System.Windows.Forms.ComboBox comboBox_MeetingBoss;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_Ghayebin;
        private System.Windows.Forms.Button button_Hazerin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DaftarNumber;
        /// <summary>
        /// Read-only duration in minutes. It is written by button_MeetingTime_Click or by the edit
        /// constructor, and 0 means not yet set.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MeetingTime;
        /// <summary>
        /// Shows the per-field messages from uiButton1_Click. The ValueChanged and TextChanged
        /// handlers clear them.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_MeetingEndTimeMinute;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_MeetingEndTimeHour;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_MeetingTime;
        /// <summary>
        /// Its text is saved as MeetingDay, so it must stay in step with the date box.
        /// </summary>
        private System.Windows.Forms.Label label_DayName;
        private System.Windows.Forms.Button button_Mehman;
        private System.Windows.Forms.ComboBox comboBox_MeetingSubject;
        private System.Windows.Forms.ComboBox comboBox_MeetingPlace;
        private System.Windows.Forms.ComboBox comboBox_MeetingReason;

        /// <summary>
        /// Set by uiButton1_Click when a required field is missing, and read by
        /// MeetingForm_FormClosing to veto the close.
        /// </summary>
        bool _Error;
        /// <summary>
        /// Set by each constructor to tell new-record mode from edit mode.
        /// </summary>
        bool _NewMode;

        /// <summary>
        /// CommonDA does the Shamsi and Miladi conversions, the weekday names and the current time
        /// used by both constructors.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.MeetingDA m_MeetingDA;
        /// <summary>
        /// Used to load the active-personnel lists and to refresh TheKarmand and TheMehman on
        /// attendee and guest entries.
        /// </summary>
        CustomerDA m_CustomerDA;

        /// <summary>
        /// Holds the result the caller reads after OK. In edit mode it is the same instance passed
        /// in, so edits land directly on the caller's object. The attendee, guest and attachment
        /// dialogs change it as soon as they return OK, before the main OK is pressed.
        /// </summary>
        public MeetingDATA my_MeetingDATA;

        private Telbelor.DA.MeetingReasonDA m_MeetingReasonDA;
        private Telbelor.DA.MeetingPlaceDA m_MeetingPlaceDA;
        private Telbelor.DA.MeetingSubjectDA m_MeetingSubjectDA;
        /// <summary>
        /// Reads and writes the per-user window bounds in MeetingForm_Load and
        /// MeetingForm_FormClosed.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;

        #endregion

    }
}
