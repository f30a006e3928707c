/*
 * Lays out one hundred numbered buttons, each above its own delete button, in five rows whose
 * labels repeat 1 to 20.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class SayerButtonInSpeedInvoiceForm : BaseForm1
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            button_DelMovaghat20 = new Button();
            button_DelMovaghat19 = new Button();
            button_DelMovaghat18 = new Button();
            button_DelMovaghat17 = new Button();
            button_DelMovaghat16 = new Button();
            button_DelMovaghat15 = new Button();
            button_DelMovaghat14 = new Button();
            button_DelMovaghat13 = new Button();
            button_DelMovaghat12 = new Button();
            button_DelMovaghat11 = new Button();
            button_Movaghat20 = new Button();
            button_Movaghat19 = new Button();
            button_Movaghat18 = new Button();
            button_Movaghat17 = new Button();
            button_Movaghat16 = new Button();
            button_Movaghat15 = new Button();
            button_Movaghat14 = new Button();
            button_Movaghat13 = new Button();
            button_Movaghat12 = new Button();
            button_Movaghat11 = new Button();
            button_DelMovaghat10 = new Button();
            button_DelMovaghat9 = new Button();
            button_DelMovaghat8 = new Button();
            button_DelMovaghat7 = new Button();
            button_DelMovaghat6 = new Button();
            button_DelMovaghat5 = new Button();
            button_DelMovaghat4 = new Button();
            button_DelMovaghat3 = new Button();
            button_DelMovaghat2 = new Button();
            button_DelMovaghat1 = new Button();
            button_Movaghat10 = new Button();
            button_Movaghat9 = new Button();
            button_Movaghat8 = new Button();
            button_Movaghat7 = new Button();
            button_Movaghat6 = new Button();
            button_Movaghat5 = new Button();
            button_Movaghat4 = new Button();
            button_Movaghat3 = new Button();
            button_Movaghat2 = new Button();
            button_Movaghat1 = new Button();
            button_DelMovaghat40 = new Button();
            button_DelMovaghat39 = new Button();
            button_DelMovaghat38 = new Button();
            button_DelMovaghat37 = new Button();
            button_DelMovaghat36 = new Button();
            button_DelMovaghat35 = new Button();
            button_DelMovaghat34 = new Button();
            button_DelMovaghat33 = new Button();
            button_DelMovaghat32 = new Button();
            button_DelMovaghat31 = new Button();
            button_Movaghat40 = new Button();
            button_Movaghat39 = new Button();
            button_Movaghat38 = new Button();
            button_Movaghat37 = new Button();
            button_Movaghat36 = new Button();
            button_Movaghat35 = new Button();
            button_Movaghat34 = new Button();
            button_Movaghat33 = new Button();
            button_Movaghat32 = new Button();
            button_Movaghat31 = new Button();
            button_DelMovaghat30 = new Button();
            button_DelMovaghat29 = new Button();
            button_DelMovaghat28 = new Button();
            button_DelMovaghat27 = new Button();
            button_DelMovaghat26 = new Button();
            button_DelMovaghat25 = new Button();
            button_DelMovaghat24 = new Button();
            button_DelMovaghat23 = new Button();
            button_DelMovaghat22 = new Button();
            button_DelMovaghat21 = new Button();
            button_Movaghat30 = new Button();
            button_Movaghat29 = new Button();
            button_Movaghat28 = new Button();
            button_Movaghat27 = new Button();
            button_Movaghat26 = new Button();
            button_Movaghat25 = new Button();
            button_Movaghat24 = new Button();
            button_Movaghat23 = new Button();
            button_Movaghat22 = new Button();
            button_Movaghat21 = new Button();
            button_DelMovaghat60 = new Button();
            button_DelMovaghat59 = new Button();
            button_DelMovaghat58 = new Button();
            button_DelMovaghat57 = new Button();
            button_DelMovaghat56 = new Button();
            button_DelMovaghat55 = new Button();
            button_DelMovaghat54 = new Button();
            button_DelMovaghat53 = new Button();
            button_DelMovaghat52 = new Button();
            button_DelMovaghat51 = new Button();
            button_Movaghat60 = new Button();
            button_Movaghat59 = new Button();
            button_Movaghat58 = new Button();
            button_Movaghat57 = new Button();
            button_Movaghat56 = new Button();
            button_Movaghat55 = new Button();
            button_Movaghat54 = new Button();
            button_Movaghat53 = new Button();
            button_Movaghat52 = new Button();
            button_Movaghat51 = new Button();
            button_DelMovaghat50 = new Button();
            button_DelMovaghat49 = new Button();
            button_DelMovaghat48 = new Button();
            button_DelMovaghat47 = new Button();
            button_DelMovaghat46 = new Button();
            button_DelMovaghat45 = new Button();
            button_DelMovaghat44 = new Button();
            button_DelMovaghat43 = new Button();
            button_DelMovaghat42 = new Button();
            button_DelMovaghat41 = new Button();
            button_Movaghat50 = new Button();
            button_Movaghat49 = new Button();
            button_Movaghat48 = new Button();
            button_Movaghat47 = new Button();
            button_Movaghat46 = new Button();
            button_Movaghat45 = new Button();
            button_Movaghat44 = new Button();
            button_Movaghat43 = new Button();
            button_Movaghat42 = new Button();
            button_Movaghat41 = new Button();
            button_DelMovaghat80 = new Button();
            button_DelMovaghat79 = new Button();
            button_DelMovaghat78 = new Button();
            button_DelMovaghat77 = new Button();
            button_DelMovaghat76 = new Button();
            button_DelMovaghat75 = new Button();
            button_DelMovaghat74 = new Button();
            button_DelMovaghat73 = new Button();
            button_DelMovaghat72 = new Button();
            button_DelMovaghat71 = new Button();
            button_Movaghat80 = new Button();
            button_Movaghat79 = new Button();
            button_Movaghat78 = new Button();
            button_Movaghat77 = new Button();
            button_Movaghat76 = new Button();
            button_Movaghat75 = new Button();
            button_Movaghat74 = new Button();
            button_Movaghat73 = new Button();
            button_Movaghat72 = new Button();
            button_Movaghat71 = new Button();
            button_DelMovaghat70 = new Button();
            button_DelMovaghat69 = new Button();
            button_DelMovaghat68 = new Button();
            button_DelMovaghat67 = new Button();
            button_DelMovaghat66 = new Button();
            button_DelMovaghat65 = new Button();
            button_DelMovaghat64 = new Button();
            button_DelMovaghat63 = new Button();
            button_DelMovaghat62 = new Button();
            button_DelMovaghat61 = new Button();
            button_Movaghat70 = new Button();
            button_Movaghat69 = new Button();
            button_Movaghat68 = new Button();
            button_Movaghat67 = new Button();
            button_Movaghat66 = new Button();
            button_Movaghat65 = new Button();
            button_Movaghat64 = new Button();
            button_Movaghat63 = new Button();
            button_Movaghat62 = new Button();
            button_Movaghat61 = new Button();
            button_DelMovaghat100 = new Button();
            button_DelMovaghat99 = new Button();
            button_DelMovaghat98 = new Button();
            button_DelMovaghat97 = new Button();
            button_DelMovaghat96 = new Button();
            button_DelMovaghat95 = new Button();
            button_DelMovaghat94 = new Button();
            button_DelMovaghat93 = new Button();
            button_DelMovaghat92 = new Button();
            button_DelMovaghat91 = new Button();
            button_Movaghat100 = new Button();
            button_Movaghat99 = new Button();
            button_Movaghat98 = new Button();
            button_Movaghat97 = new Button();
            button_Movaghat96 = new Button();
            button_Movaghat95 = new Button();
            button_Movaghat94 = new Button();
            button_Movaghat93 = new Button();
            button_Movaghat92 = new Button();
            button_Movaghat91 = new Button();
            button_DelMovaghat90 = new Button();
            button_DelMovaghat89 = new Button();
            button_DelMovaghat88 = new Button();
            button_DelMovaghat87 = new Button();
            button_DelMovaghat86 = new Button();
            button_DelMovaghat85 = new Button();
            button_DelMovaghat84 = new Button();
            button_DelMovaghat83 = new Button();
            button_DelMovaghat82 = new Button();
            button_DelMovaghat81 = new Button();
            button_Movaghat90 = new Button();
            button_Movaghat89 = new Button();
            button_Movaghat88 = new Button();
            button_Movaghat87 = new Button();
            button_Movaghat86 = new Button();
            button_Movaghat85 = new Button();
            button_Movaghat84 = new Button();
            button_Movaghat83 = new Button();
            button_Movaghat82 = new Button();
            button_Movaghat81 = new Button();
            label_UseMovaghat = new Label();
            button_RefreshMovhaghat = new Button();
            comboBox_UserForMovaghat = new ComboBox();
            toolTip1 = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)uiGroupBox1).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox2).BeginInit();
            uiGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(label_UseMovaghat);
            uiGroupBox1.Controls.Add(button_RefreshMovhaghat);
            uiGroupBox1.Controls.Add(comboBox_UserForMovaghat);
            uiGroupBox1.Controls.Add(button_DelMovaghat100);
            uiGroupBox1.Controls.Add(button_DelMovaghat99);
            uiGroupBox1.Controls.Add(button_DelMovaghat98);
            uiGroupBox1.Controls.Add(button_DelMovaghat97);
            uiGroupBox1.Controls.Add(button_DelMovaghat96);
            uiGroupBox1.Controls.Add(button_DelMovaghat95);
            uiGroupBox1.Controls.Add(button_DelMovaghat94);
            uiGroupBox1.Controls.Add(button_DelMovaghat93);
            uiGroupBox1.Controls.Add(button_DelMovaghat92);
            uiGroupBox1.Controls.Add(button_DelMovaghat91);
            uiGroupBox1.Controls.Add(button_Movaghat100);
            uiGroupBox1.Controls.Add(button_Movaghat99);
            uiGroupBox1.Controls.Add(button_Movaghat98);
            uiGroupBox1.Controls.Add(button_Movaghat97);
            uiGroupBox1.Controls.Add(button_Movaghat96);
            uiGroupBox1.Controls.Add(button_Movaghat95);
            uiGroupBox1.Controls.Add(button_Movaghat94);
            uiGroupBox1.Controls.Add(button_Movaghat93);
            uiGroupBox1.Controls.Add(button_Movaghat92);
            uiGroupBox1.Controls.Add(button_Movaghat91);
            uiGroupBox1.Controls.Add(button_DelMovaghat90);
            uiGroupBox1.Controls.Add(button_DelMovaghat89);
            uiGroupBox1.Controls.Add(button_DelMovaghat88);
            uiGroupBox1.Controls.Add(button_DelMovaghat87);
            uiGroupBox1.Controls.Add(button_DelMovaghat86);
            uiGroupBox1.Controls.Add(button_DelMovaghat85);
            uiGroupBox1.Controls.Add(button_DelMovaghat84);
            uiGroupBox1.Controls.Add(button_DelMovaghat83);
            uiGroupBox1.Controls.Add(button_DelMovaghat82);
            uiGroupBox1.Controls.Add(button_DelMovaghat81);
            uiGroupBox1.Controls.Add(button_Movaghat90);
            uiGroupBox1.Controls.Add(button_Movaghat89);
            uiGroupBox1.Controls.Add(button_Movaghat88);
            uiGroupBox1.Controls.Add(button_Movaghat87);
            uiGroupBox1.Controls.Add(button_Movaghat86);
            uiGroupBox1.Controls.Add(button_Movaghat85);
            uiGroupBox1.Controls.Add(button_Movaghat84);
            uiGroupBox1.Controls.Add(button_Movaghat83);
            uiGroupBox1.Controls.Add(button_Movaghat82);
            uiGroupBox1.Controls.Add(button_Movaghat81);
            uiGroupBox1.Controls.Add(button_DelMovaghat80);
            uiGroupBox1.Controls.Add(button_DelMovaghat79);
            uiGroupBox1.Controls.Add(button_DelMovaghat78);
            uiGroupBox1.Controls.Add(button_DelMovaghat77);
            uiGroupBox1.Controls.Add(button_DelMovaghat76);
            uiGroupBox1.Controls.Add(button_DelMovaghat75);
            uiGroupBox1.Controls.Add(button_DelMovaghat74);
            uiGroupBox1.Controls.Add(button_DelMovaghat73);
            uiGroupBox1.Controls.Add(button_DelMovaghat72);
            uiGroupBox1.Controls.Add(button_DelMovaghat71);
            uiGroupBox1.Controls.Add(button_Movaghat80);
            uiGroupBox1.Controls.Add(button_Movaghat79);
            uiGroupBox1.Controls.Add(button_Movaghat78);
            uiGroupBox1.Controls.Add(button_Movaghat77);
            uiGroupBox1.Controls.Add(button_Movaghat76);
            uiGroupBox1.Controls.Add(button_Movaghat75);
            uiGroupBox1.Controls.Add(button_Movaghat74);
            uiGroupBox1.Controls.Add(button_Movaghat73);
            uiGroupBox1.Controls.Add(button_Movaghat72);
            uiGroupBox1.Controls.Add(button_Movaghat71);
            uiGroupBox1.Controls.Add(button_DelMovaghat70);
            uiGroupBox1.Controls.Add(button_DelMovaghat69);
            uiGroupBox1.Controls.Add(button_DelMovaghat68);
            uiGroupBox1.Controls.Add(button_DelMovaghat67);
            uiGroupBox1.Controls.Add(button_DelMovaghat66);
            uiGroupBox1.Controls.Add(button_DelMovaghat65);
            uiGroupBox1.Controls.Add(button_DelMovaghat64);
            uiGroupBox1.Controls.Add(button_DelMovaghat63);
            uiGroupBox1.Controls.Add(button_DelMovaghat62);
            uiGroupBox1.Controls.Add(button_DelMovaghat61);
            uiGroupBox1.Controls.Add(button_Movaghat70);
            uiGroupBox1.Controls.Add(button_Movaghat69);
            uiGroupBox1.Controls.Add(button_Movaghat68);
            uiGroupBox1.Controls.Add(button_Movaghat67);
            uiGroupBox1.Controls.Add(button_Movaghat66);
            uiGroupBox1.Controls.Add(button_Movaghat65);
            uiGroupBox1.Controls.Add(button_Movaghat64);
            uiGroupBox1.Controls.Add(button_Movaghat63);
            uiGroupBox1.Controls.Add(button_Movaghat62);
            uiGroupBox1.Controls.Add(button_Movaghat61);
            uiGroupBox1.Controls.Add(button_DelMovaghat60);
            uiGroupBox1.Controls.Add(button_DelMovaghat59);
            uiGroupBox1.Controls.Add(button_DelMovaghat58);
            uiGroupBox1.Controls.Add(button_DelMovaghat57);
            uiGroupBox1.Controls.Add(button_DelMovaghat56);
            uiGroupBox1.Controls.Add(button_DelMovaghat55);
            uiGroupBox1.Controls.Add(button_DelMovaghat54);
            uiGroupBox1.Controls.Add(button_DelMovaghat53);
            uiGroupBox1.Controls.Add(button_DelMovaghat52);
            uiGroupBox1.Controls.Add(button_DelMovaghat51);
            uiGroupBox1.Controls.Add(button_Movaghat60);
            uiGroupBox1.Controls.Add(button_Movaghat59);
            uiGroupBox1.Controls.Add(button_Movaghat58);
            uiGroupBox1.Controls.Add(button_Movaghat57);
            uiGroupBox1.Controls.Add(button_Movaghat56);
            uiGroupBox1.Controls.Add(button_Movaghat55);
            uiGroupBox1.Controls.Add(button_Movaghat54);
            uiGroupBox1.Controls.Add(button_Movaghat53);
            uiGroupBox1.Controls.Add(button_Movaghat52);
            uiGroupBox1.Controls.Add(button_Movaghat51);
            uiGroupBox1.Controls.Add(button_DelMovaghat50);
            uiGroupBox1.Controls.Add(button_DelMovaghat49);
            uiGroupBox1.Controls.Add(button_DelMovaghat48);
            uiGroupBox1.Controls.Add(button_DelMovaghat47);
            uiGroupBox1.Controls.Add(button_DelMovaghat46);
            uiGroupBox1.Controls.Add(button_DelMovaghat45);
            uiGroupBox1.Controls.Add(button_DelMovaghat44);
            uiGroupBox1.Controls.Add(button_DelMovaghat43);
            uiGroupBox1.Controls.Add(button_DelMovaghat42);
            uiGroupBox1.Controls.Add(button_DelMovaghat41);
            uiGroupBox1.Controls.Add(button_Movaghat50);
            uiGroupBox1.Controls.Add(button_Movaghat49);
            uiGroupBox1.Controls.Add(button_Movaghat48);
            uiGroupBox1.Controls.Add(button_Movaghat47);
            uiGroupBox1.Controls.Add(button_Movaghat46);
            uiGroupBox1.Controls.Add(button_Movaghat45);
            uiGroupBox1.Controls.Add(button_Movaghat44);
            uiGroupBox1.Controls.Add(button_Movaghat43);
            uiGroupBox1.Controls.Add(button_Movaghat42);
            uiGroupBox1.Controls.Add(button_Movaghat41);
            uiGroupBox1.Controls.Add(button_DelMovaghat40);
            uiGroupBox1.Controls.Add(button_DelMovaghat39);
            uiGroupBox1.Controls.Add(button_DelMovaghat38);
            uiGroupBox1.Controls.Add(button_DelMovaghat37);
            uiGroupBox1.Controls.Add(button_DelMovaghat36);
            uiGroupBox1.Controls.Add(button_DelMovaghat35);
            uiGroupBox1.Controls.Add(button_DelMovaghat34);
            uiGroupBox1.Controls.Add(button_DelMovaghat33);
            uiGroupBox1.Controls.Add(button_DelMovaghat32);
            uiGroupBox1.Controls.Add(button_DelMovaghat31);
            uiGroupBox1.Controls.Add(button_Movaghat40);
            uiGroupBox1.Controls.Add(button_Movaghat39);
            uiGroupBox1.Controls.Add(button_Movaghat38);
            uiGroupBox1.Controls.Add(button_Movaghat37);
            uiGroupBox1.Controls.Add(button_Movaghat36);
            uiGroupBox1.Controls.Add(button_Movaghat35);
            uiGroupBox1.Controls.Add(button_Movaghat34);
            uiGroupBox1.Controls.Add(button_Movaghat33);
            uiGroupBox1.Controls.Add(button_Movaghat32);
            uiGroupBox1.Controls.Add(button_Movaghat31);
            uiGroupBox1.Controls.Add(button_DelMovaghat30);
            uiGroupBox1.Controls.Add(button_DelMovaghat29);
            uiGroupBox1.Controls.Add(button_DelMovaghat28);
            uiGroupBox1.Controls.Add(button_DelMovaghat27);
            uiGroupBox1.Controls.Add(button_DelMovaghat26);
            uiGroupBox1.Controls.Add(button_DelMovaghat25);
            uiGroupBox1.Controls.Add(button_DelMovaghat24);
            uiGroupBox1.Controls.Add(button_DelMovaghat23);
            uiGroupBox1.Controls.Add(button_DelMovaghat22);
            uiGroupBox1.Controls.Add(button_DelMovaghat21);
            uiGroupBox1.Controls.Add(button_Movaghat30);
            uiGroupBox1.Controls.Add(button_Movaghat29);
            uiGroupBox1.Controls.Add(button_Movaghat28);
            uiGroupBox1.Controls.Add(button_Movaghat27);
            uiGroupBox1.Controls.Add(button_Movaghat26);
            uiGroupBox1.Controls.Add(button_Movaghat25);
            uiGroupBox1.Controls.Add(button_Movaghat24);
            uiGroupBox1.Controls.Add(button_Movaghat23);
            uiGroupBox1.Controls.Add(button_Movaghat22);
            uiGroupBox1.Controls.Add(button_Movaghat21);
            uiGroupBox1.Controls.Add(button_DelMovaghat20);
            uiGroupBox1.Controls.Add(button_DelMovaghat19);
            uiGroupBox1.Controls.Add(button_DelMovaghat18);
            uiGroupBox1.Controls.Add(button_DelMovaghat17);
            uiGroupBox1.Controls.Add(button_DelMovaghat16);
            uiGroupBox1.Controls.Add(button_DelMovaghat15);
            uiGroupBox1.Controls.Add(button_DelMovaghat14);
            uiGroupBox1.Controls.Add(button_DelMovaghat13);
            uiGroupBox1.Controls.Add(button_DelMovaghat12);
            uiGroupBox1.Controls.Add(button_DelMovaghat11);
            uiGroupBox1.Controls.Add(button_Movaghat20);
            uiGroupBox1.Controls.Add(button_Movaghat19);
            uiGroupBox1.Controls.Add(button_Movaghat18);
            uiGroupBox1.Controls.Add(button_Movaghat17);
            uiGroupBox1.Controls.Add(button_Movaghat16);
            uiGroupBox1.Controls.Add(button_Movaghat15);
            uiGroupBox1.Controls.Add(button_Movaghat14);
            uiGroupBox1.Controls.Add(button_Movaghat13);
            uiGroupBox1.Controls.Add(button_Movaghat12);
            uiGroupBox1.Controls.Add(button_Movaghat11);
            uiGroupBox1.Controls.Add(button_DelMovaghat10);
            uiGroupBox1.Controls.Add(button_DelMovaghat9);
            uiGroupBox1.Controls.Add(button_DelMovaghat8);
            uiGroupBox1.Controls.Add(button_DelMovaghat7);
            uiGroupBox1.Controls.Add(button_DelMovaghat6);
            uiGroupBox1.Controls.Add(button_DelMovaghat5);
            uiGroupBox1.Controls.Add(button_DelMovaghat4);
            uiGroupBox1.Controls.Add(button_DelMovaghat3);
            uiGroupBox1.Controls.Add(button_DelMovaghat2);
            uiGroupBox1.Controls.Add(button_DelMovaghat1);
            uiGroupBox1.Controls.Add(button_Movaghat10);
            uiGroupBox1.Controls.Add(button_Movaghat9);
            uiGroupBox1.Controls.Add(button_Movaghat8);
            uiGroupBox1.Controls.Add(button_Movaghat7);
            uiGroupBox1.Controls.Add(button_Movaghat6);
            uiGroupBox1.Controls.Add(button_Movaghat5);
            uiGroupBox1.Controls.Add(button_Movaghat4);
            uiGroupBox1.Controls.Add(button_Movaghat3);
            uiGroupBox1.Controls.Add(button_Movaghat2);
            uiGroupBox1.Controls.Add(button_Movaghat1);
            uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            uiGroupBox1.Size = new System.Drawing.Size(993, 570);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new System.Drawing.Point(0, 629);
            uiGroupBox2.Size = new System.Drawing.Size(993, 67);
            // 
            // button_DelMovaghat20
            // 
            button_DelMovaghat20.Location = new System.Drawing.Point(936, 158);
            button_DelMovaghat20.Name = "button_DelMovaghat20";
            button_DelMovaghat20.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat20.TabIndex = 84;
            button_DelMovaghat20.Text = "حذف";
            button_DelMovaghat20.UseCompatibleTextRendering = true;
            button_DelMovaghat20.UseVisualStyleBackColor = true;
            button_DelMovaghat20.Click += button_DelMovaghat20_Click;
            // 
            // button_DelMovaghat19
            // 
            button_DelMovaghat19.Location = new System.Drawing.Point(887, 158);
            button_DelMovaghat19.Name = "button_DelMovaghat19";
            button_DelMovaghat19.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat19.TabIndex = 83;
            button_DelMovaghat19.Text = "حذف";
            button_DelMovaghat19.UseCompatibleTextRendering = true;
            button_DelMovaghat19.UseVisualStyleBackColor = true;
            button_DelMovaghat19.Click += button_DelMovaghat19_Click;
            // 
            // button_DelMovaghat18
            // 
            button_DelMovaghat18.Location = new System.Drawing.Point(838, 158);
            button_DelMovaghat18.Name = "button_DelMovaghat18";
            button_DelMovaghat18.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat18.TabIndex = 82;
            button_DelMovaghat18.Text = "حذف";
            button_DelMovaghat18.UseCompatibleTextRendering = true;
            button_DelMovaghat18.UseVisualStyleBackColor = true;
            button_DelMovaghat18.Click += button_DelMovaghat18_Click;
            // 
            // button_DelMovaghat17
            // 
            button_DelMovaghat17.Location = new System.Drawing.Point(788, 158);
            button_DelMovaghat17.Name = "button_DelMovaghat17";
            button_DelMovaghat17.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat17.TabIndex = 81;
            button_DelMovaghat17.Text = "حذف";
            button_DelMovaghat17.UseCompatibleTextRendering = true;
            button_DelMovaghat17.UseVisualStyleBackColor = true;
            button_DelMovaghat17.Click += button_DelMovaghat17_Click;
            // 
            // button_DelMovaghat16
            // 
            button_DelMovaghat16.Location = new System.Drawing.Point(739, 158);
            button_DelMovaghat16.Name = "button_DelMovaghat16";
            button_DelMovaghat16.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat16.TabIndex = 80;
            button_DelMovaghat16.Text = "حذف";
            button_DelMovaghat16.UseCompatibleTextRendering = true;
            button_DelMovaghat16.UseVisualStyleBackColor = true;
            button_DelMovaghat16.Click += button_DelMovaghat16_Click;
            // 
            // button_DelMovaghat15
            // 
            button_DelMovaghat15.Location = new System.Drawing.Point(691, 158);
            button_DelMovaghat15.Name = "button_DelMovaghat15";
            button_DelMovaghat15.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat15.TabIndex = 79;
            button_DelMovaghat15.Text = "حذف";
            button_DelMovaghat15.UseCompatibleTextRendering = true;
            button_DelMovaghat15.UseVisualStyleBackColor = true;
            button_DelMovaghat15.Click += button_DelMovaghat15_Click;
            // 
            // button_DelMovaghat14
            // 
            button_DelMovaghat14.Location = new System.Drawing.Point(642, 158);
            button_DelMovaghat14.Name = "button_DelMovaghat14";
            button_DelMovaghat14.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat14.TabIndex = 78;
            button_DelMovaghat14.Text = "حذف";
            button_DelMovaghat14.UseCompatibleTextRendering = true;
            button_DelMovaghat14.UseVisualStyleBackColor = true;
            button_DelMovaghat14.Click += button_DelMovaghat14_Click;
            // 
            // button_DelMovaghat13
            // 
            button_DelMovaghat13.Location = new System.Drawing.Point(593, 158);
            button_DelMovaghat13.Name = "button_DelMovaghat13";
            button_DelMovaghat13.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat13.TabIndex = 77;
            button_DelMovaghat13.Text = "حذف";
            button_DelMovaghat13.UseCompatibleTextRendering = true;
            button_DelMovaghat13.UseVisualStyleBackColor = true;
            button_DelMovaghat13.Click += button_DelMovaghat13_Click;
            // 
            // button_DelMovaghat12
            // 
            button_DelMovaghat12.Location = new System.Drawing.Point(544, 158);
            button_DelMovaghat12.Name = "button_DelMovaghat12";
            button_DelMovaghat12.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat12.TabIndex = 76;
            button_DelMovaghat12.Text = "حذف";
            button_DelMovaghat12.UseCompatibleTextRendering = true;
            button_DelMovaghat12.UseVisualStyleBackColor = true;
            button_DelMovaghat12.Click += button_DelMovaghat12_Click;
            // 
            // button_DelMovaghat11
            // 
            button_DelMovaghat11.Location = new System.Drawing.Point(496, 158);
            button_DelMovaghat11.Name = "button_DelMovaghat11";
            button_DelMovaghat11.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat11.TabIndex = 75;
            button_DelMovaghat11.Text = "حذف";
            button_DelMovaghat11.UseCompatibleTextRendering = true;
            button_DelMovaghat11.UseVisualStyleBackColor = true;
            button_DelMovaghat11.Click += button_DelMovaghat11_Click;
            // 
            // button_Movaghat20
            // 
            button_Movaghat20.BackColor = System.Drawing.Color.White;
            button_Movaghat20.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat20.Location = new System.Drawing.Point(936, 97);
            button_Movaghat20.Name = "button_Movaghat20";
            button_Movaghat20.Size = new System.Drawing.Size(50, 62);
            button_Movaghat20.TabIndex = 74;
            button_Movaghat20.Text = "20";
            button_Movaghat20.UseCompatibleTextRendering = true;
            button_Movaghat20.UseVisualStyleBackColor = false;
            button_Movaghat20.Click += button_Movaghat20_Click;
            button_Movaghat20.MouseHover += button_Movaghat20_MouseHover;
            // 
            // button_Movaghat19
            // 
            button_Movaghat19.BackColor = System.Drawing.Color.White;
            button_Movaghat19.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat19.Location = new System.Drawing.Point(887, 97);
            button_Movaghat19.Name = "button_Movaghat19";
            button_Movaghat19.Size = new System.Drawing.Size(50, 62);
            button_Movaghat19.TabIndex = 73;
            button_Movaghat19.Text = "19";
            button_Movaghat19.UseCompatibleTextRendering = true;
            button_Movaghat19.UseVisualStyleBackColor = false;
            button_Movaghat19.Click += button_Movaghat19_Click;
            button_Movaghat19.MouseHover += button_Movaghat19_MouseHover;
            // 
            // button_Movaghat18
            // 
            button_Movaghat18.BackColor = System.Drawing.Color.White;
            button_Movaghat18.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat18.Location = new System.Drawing.Point(838, 97);
            button_Movaghat18.Name = "button_Movaghat18";
            button_Movaghat18.Size = new System.Drawing.Size(50, 62);
            button_Movaghat18.TabIndex = 72;
            button_Movaghat18.Text = "18";
            button_Movaghat18.UseCompatibleTextRendering = true;
            button_Movaghat18.UseVisualStyleBackColor = false;
            button_Movaghat18.Click += button_Movaghat18_Click;
            button_Movaghat18.MouseHover += button_Movaghat18_MouseHover;
            // 
            // button_Movaghat17
            // 
            button_Movaghat17.BackColor = System.Drawing.Color.White;
            button_Movaghat17.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat17.Location = new System.Drawing.Point(789, 97);
            button_Movaghat17.Name = "button_Movaghat17";
            button_Movaghat17.Size = new System.Drawing.Size(50, 62);
            button_Movaghat17.TabIndex = 71;
            button_Movaghat17.Text = "17";
            button_Movaghat17.UseCompatibleTextRendering = true;
            button_Movaghat17.UseVisualStyleBackColor = false;
            button_Movaghat17.Click += button_Movaghat17_Click;
            button_Movaghat17.MouseHover += button_Movaghat17_MouseHover;
            // 
            // button_Movaghat16
            // 
            button_Movaghat16.BackColor = System.Drawing.Color.White;
            button_Movaghat16.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat16.Location = new System.Drawing.Point(740, 97);
            button_Movaghat16.Name = "button_Movaghat16";
            button_Movaghat16.Size = new System.Drawing.Size(50, 62);
            button_Movaghat16.TabIndex = 70;
            button_Movaghat16.Text = "16";
            button_Movaghat16.UseCompatibleTextRendering = true;
            button_Movaghat16.UseVisualStyleBackColor = false;
            button_Movaghat16.Click += button_Movaghat16_Click;
            button_Movaghat16.MouseHover += button_Movaghat16_MouseHover;
            // 
            // button_Movaghat15
            // 
            button_Movaghat15.BackColor = System.Drawing.Color.White;
            button_Movaghat15.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat15.Location = new System.Drawing.Point(691, 97);
            button_Movaghat15.Name = "button_Movaghat15";
            button_Movaghat15.Size = new System.Drawing.Size(50, 62);
            button_Movaghat15.TabIndex = 69;
            button_Movaghat15.Text = "15";
            button_Movaghat15.UseCompatibleTextRendering = true;
            button_Movaghat15.UseVisualStyleBackColor = false;
            button_Movaghat15.Click += button_Movaghat15_Click;
            button_Movaghat15.MouseHover += button_Movaghat15_MouseHover;
            // 
            // button_Movaghat14
            // 
            button_Movaghat14.BackColor = System.Drawing.Color.White;
            button_Movaghat14.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat14.Location = new System.Drawing.Point(642, 97);
            button_Movaghat14.Name = "button_Movaghat14";
            button_Movaghat14.Size = new System.Drawing.Size(50, 62);
            button_Movaghat14.TabIndex = 68;
            button_Movaghat14.Text = "14";
            button_Movaghat14.UseCompatibleTextRendering = true;
            button_Movaghat14.UseVisualStyleBackColor = false;
            button_Movaghat14.Click += button_Movaghat14_Click;
            button_Movaghat14.MouseHover += button_Movaghat14_MouseHover;
            // 
            // button_Movaghat13
            // 
            button_Movaghat13.BackColor = System.Drawing.Color.White;
            button_Movaghat13.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat13.Location = new System.Drawing.Point(593, 97);
            button_Movaghat13.Name = "button_Movaghat13";
            button_Movaghat13.Size = new System.Drawing.Size(50, 62);
            button_Movaghat13.TabIndex = 67;
            button_Movaghat13.Text = "13";
            button_Movaghat13.UseCompatibleTextRendering = true;
            button_Movaghat13.UseVisualStyleBackColor = false;
            button_Movaghat13.Click += button_Movaghat13_Click;
            button_Movaghat13.MouseHover += button_Movaghat13_MouseHover;
            // 
            // button_Movaghat12
            // 
            button_Movaghat12.BackColor = System.Drawing.Color.White;
            button_Movaghat12.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat12.Location = new System.Drawing.Point(544, 97);
            button_Movaghat12.Name = "button_Movaghat12";
            button_Movaghat12.Size = new System.Drawing.Size(50, 62);
            button_Movaghat12.TabIndex = 66;
            button_Movaghat12.Text = "12";
            button_Movaghat12.UseCompatibleTextRendering = true;
            button_Movaghat12.UseVisualStyleBackColor = false;
            button_Movaghat12.Click += button_Movaghat12_Click;
            button_Movaghat12.MouseHover += button_Movaghat12_MouseHover;
            // 
            // button_Movaghat11
            // 
            button_Movaghat11.BackColor = System.Drawing.Color.White;
            button_Movaghat11.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat11.Location = new System.Drawing.Point(495, 97);
            button_Movaghat11.Name = "button_Movaghat11";
            button_Movaghat11.Size = new System.Drawing.Size(50, 62);
            button_Movaghat11.TabIndex = 65;
            button_Movaghat11.Text = "11";
            button_Movaghat11.UseCompatibleTextRendering = true;
            button_Movaghat11.UseVisualStyleBackColor = false;
            button_Movaghat11.Click += button_Movaghat11_Click;
            button_Movaghat11.MouseHover += button_Movaghat11_MouseHover;
            // 
            // button_DelMovaghat10
            // 
            button_DelMovaghat10.Location = new System.Drawing.Point(447, 158);
            button_DelMovaghat10.Name = "button_DelMovaghat10";
            button_DelMovaghat10.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat10.TabIndex = 64;
            button_DelMovaghat10.Text = "حذف";
            button_DelMovaghat10.UseCompatibleTextRendering = true;
            button_DelMovaghat10.UseVisualStyleBackColor = true;
            button_DelMovaghat10.Click += button_DelMovaghat10_Click;
            // 
            // button_DelMovaghat9
            // 
            button_DelMovaghat9.Location = new System.Drawing.Point(397, 158);
            button_DelMovaghat9.Name = "button_DelMovaghat9";
            button_DelMovaghat9.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat9.TabIndex = 63;
            button_DelMovaghat9.Text = "حذف";
            button_DelMovaghat9.UseCompatibleTextRendering = true;
            button_DelMovaghat9.UseVisualStyleBackColor = true;
            button_DelMovaghat9.Click += button_DelMovaghat9_Click;
            // 
            // button_DelMovaghat8
            // 
            button_DelMovaghat8.Location = new System.Drawing.Point(348, 158);
            button_DelMovaghat8.Name = "button_DelMovaghat8";
            button_DelMovaghat8.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat8.TabIndex = 62;
            button_DelMovaghat8.Text = "حذف";
            button_DelMovaghat8.UseCompatibleTextRendering = true;
            button_DelMovaghat8.UseVisualStyleBackColor = true;
            button_DelMovaghat8.Click += button_DelMovaghat8_Click;
            // 
            // button_DelMovaghat7
            // 
            button_DelMovaghat7.Location = new System.Drawing.Point(299, 158);
            button_DelMovaghat7.Name = "button_DelMovaghat7";
            button_DelMovaghat7.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat7.TabIndex = 61;
            button_DelMovaghat7.Text = "حذف";
            button_DelMovaghat7.UseCompatibleTextRendering = true;
            button_DelMovaghat7.UseVisualStyleBackColor = true;
            button_DelMovaghat7.Click += button_DelMovaghat7_Click;
            // 
            // button_DelMovaghat6
            // 
            button_DelMovaghat6.Location = new System.Drawing.Point(251, 158);
            button_DelMovaghat6.Name = "button_DelMovaghat6";
            button_DelMovaghat6.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat6.TabIndex = 60;
            button_DelMovaghat6.Text = "حذف";
            button_DelMovaghat6.UseCompatibleTextRendering = true;
            button_DelMovaghat6.UseVisualStyleBackColor = true;
            button_DelMovaghat6.Click += button_DelMovaghat6_Click;
            // 
            // button_DelMovaghat5
            // 
            button_DelMovaghat5.Location = new System.Drawing.Point(201, 158);
            button_DelMovaghat5.Name = "button_DelMovaghat5";
            button_DelMovaghat5.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat5.TabIndex = 59;
            button_DelMovaghat5.Text = "حذف";
            button_DelMovaghat5.UseCompatibleTextRendering = true;
            button_DelMovaghat5.UseVisualStyleBackColor = true;
            button_DelMovaghat5.Click += button_DelMovaghat5_Click;
            // 
            // button_DelMovaghat4
            // 
            button_DelMovaghat4.Location = new System.Drawing.Point(152, 158);
            button_DelMovaghat4.Name = "button_DelMovaghat4";
            button_DelMovaghat4.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat4.TabIndex = 58;
            button_DelMovaghat4.Text = "حذف";
            button_DelMovaghat4.UseCompatibleTextRendering = true;
            button_DelMovaghat4.UseVisualStyleBackColor = true;
            button_DelMovaghat4.Click += button_DelMovaghat4_Click;
            // 
            // button_DelMovaghat3
            // 
            button_DelMovaghat3.Location = new System.Drawing.Point(103, 158);
            button_DelMovaghat3.Name = "button_DelMovaghat3";
            button_DelMovaghat3.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat3.TabIndex = 57;
            button_DelMovaghat3.Text = "حذف";
            button_DelMovaghat3.UseCompatibleTextRendering = true;
            button_DelMovaghat3.UseVisualStyleBackColor = true;
            button_DelMovaghat3.Click += button_DelMovaghat3_Click;
            // 
            // button_DelMovaghat2
            // 
            button_DelMovaghat2.Location = new System.Drawing.Point(55, 158);
            button_DelMovaghat2.Name = "button_DelMovaghat2";
            button_DelMovaghat2.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat2.TabIndex = 56;
            button_DelMovaghat2.Text = "حذف";
            button_DelMovaghat2.UseCompatibleTextRendering = true;
            button_DelMovaghat2.UseVisualStyleBackColor = true;
            button_DelMovaghat2.Click += button_DelMovaghat2_Click;
            // 
            // button_DelMovaghat1
            // 
            button_DelMovaghat1.Location = new System.Drawing.Point(6, 158);
            button_DelMovaghat1.Name = "button_DelMovaghat1";
            button_DelMovaghat1.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat1.TabIndex = 55;
            button_DelMovaghat1.Text = "حذف";
            button_DelMovaghat1.UseCompatibleTextRendering = true;
            button_DelMovaghat1.UseVisualStyleBackColor = true;
            button_DelMovaghat1.Click += button_DelMovaghat1_Click;
            // 
            // button_Movaghat10
            // 
            button_Movaghat10.BackColor = System.Drawing.Color.White;
            button_Movaghat10.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat10.Location = new System.Drawing.Point(446, 97);
            button_Movaghat10.Name = "button_Movaghat10";
            button_Movaghat10.Size = new System.Drawing.Size(50, 62);
            button_Movaghat10.TabIndex = 54;
            button_Movaghat10.Text = "10";
            button_Movaghat10.UseCompatibleTextRendering = true;
            button_Movaghat10.UseVisualStyleBackColor = false;
            button_Movaghat10.Click += button_Movaghat10_Click;
            button_Movaghat10.MouseHover += button_Movaghat10_MouseHover;
            // 
            // button_Movaghat9
            // 
            button_Movaghat9.BackColor = System.Drawing.Color.White;
            button_Movaghat9.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat9.Location = new System.Drawing.Point(397, 97);
            button_Movaghat9.Name = "button_Movaghat9";
            button_Movaghat9.Size = new System.Drawing.Size(50, 62);
            button_Movaghat9.TabIndex = 53;
            button_Movaghat9.Text = "9";
            button_Movaghat9.UseCompatibleTextRendering = true;
            button_Movaghat9.UseVisualStyleBackColor = false;
            button_Movaghat9.Click += button_Movaghat9_Click;
            button_Movaghat9.MouseHover += button_Movaghat9_MouseHover;
            // 
            // button_Movaghat8
            // 
            button_Movaghat8.BackColor = System.Drawing.Color.White;
            button_Movaghat8.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat8.Location = new System.Drawing.Point(348, 97);
            button_Movaghat8.Name = "button_Movaghat8";
            button_Movaghat8.Size = new System.Drawing.Size(50, 62);
            button_Movaghat8.TabIndex = 52;
            button_Movaghat8.Text = "8";
            button_Movaghat8.UseCompatibleTextRendering = true;
            button_Movaghat8.UseVisualStyleBackColor = false;
            button_Movaghat8.Click += button_Movaghat8_Click;
            button_Movaghat8.MouseHover += button_Movaghat8_MouseHover;
            // 
            // button_Movaghat7
            // 
            button_Movaghat7.BackColor = System.Drawing.Color.White;
            button_Movaghat7.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat7.Location = new System.Drawing.Point(299, 97);
            button_Movaghat7.Name = "button_Movaghat7";
            button_Movaghat7.Size = new System.Drawing.Size(50, 62);
            button_Movaghat7.TabIndex = 51;
            button_Movaghat7.Text = "7";
            button_Movaghat7.UseCompatibleTextRendering = true;
            button_Movaghat7.UseVisualStyleBackColor = false;
            button_Movaghat7.Click += button_Movaghat7_Click;
            button_Movaghat7.MouseHover += button_Movaghat7_MouseHover;
            // 
            // button_Movaghat6
            // 
            button_Movaghat6.BackColor = System.Drawing.Color.White;
            button_Movaghat6.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat6.Location = new System.Drawing.Point(250, 97);
            button_Movaghat6.Name = "button_Movaghat6";
            button_Movaghat6.Size = new System.Drawing.Size(50, 62);
            button_Movaghat6.TabIndex = 50;
            button_Movaghat6.Text = "6";
            button_Movaghat6.UseCompatibleTextRendering = true;
            button_Movaghat6.UseVisualStyleBackColor = false;
            button_Movaghat6.Click += button_Movaghat6_Click;
            button_Movaghat6.MouseHover += button_Movaghat6_MouseHover;
            // 
            // button_Movaghat5
            // 
            button_Movaghat5.BackColor = System.Drawing.Color.White;
            button_Movaghat5.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat5.Location = new System.Drawing.Point(201, 97);
            button_Movaghat5.Name = "button_Movaghat5";
            button_Movaghat5.Size = new System.Drawing.Size(50, 62);
            button_Movaghat5.TabIndex = 49;
            button_Movaghat5.Text = "5";
            button_Movaghat5.UseCompatibleTextRendering = true;
            button_Movaghat5.UseVisualStyleBackColor = false;
            button_Movaghat5.Click += button_Movaghat5_Click;
            button_Movaghat5.MouseHover += button_Movaghat5_MouseHover;
            // 
            // button_Movaghat4
            // 
            button_Movaghat4.BackColor = System.Drawing.Color.White;
            button_Movaghat4.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat4.Location = new System.Drawing.Point(153, 97);
            button_Movaghat4.Name = "button_Movaghat4";
            button_Movaghat4.Size = new System.Drawing.Size(50, 62);
            button_Movaghat4.TabIndex = 48;
            button_Movaghat4.Text = "4";
            button_Movaghat4.UseCompatibleTextRendering = true;
            button_Movaghat4.UseVisualStyleBackColor = false;
            button_Movaghat4.Click += button_Movaghat4_Click;
            button_Movaghat4.MouseHover += button_Movaghat4_MouseHover;
            // 
            // button_Movaghat3
            // 
            button_Movaghat3.BackColor = System.Drawing.Color.White;
            button_Movaghat3.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat3.Location = new System.Drawing.Point(104, 97);
            button_Movaghat3.Name = "button_Movaghat3";
            button_Movaghat3.Size = new System.Drawing.Size(50, 62);
            button_Movaghat3.TabIndex = 47;
            button_Movaghat3.Text = "3";
            button_Movaghat3.UseCompatibleTextRendering = true;
            button_Movaghat3.UseVisualStyleBackColor = false;
            button_Movaghat3.Click += button_Movaghat3_Click;
            button_Movaghat3.MouseHover += button_Movaghat3_MouseHover;
            // 
            // button_Movaghat2
            // 
            button_Movaghat2.BackColor = System.Drawing.Color.White;
            button_Movaghat2.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat2.Location = new System.Drawing.Point(55, 97);
            button_Movaghat2.Name = "button_Movaghat2";
            button_Movaghat2.Size = new System.Drawing.Size(50, 62);
            button_Movaghat2.TabIndex = 46;
            button_Movaghat2.Text = "2";
            button_Movaghat2.UseCompatibleTextRendering = true;
            button_Movaghat2.UseVisualStyleBackColor = false;
            button_Movaghat2.Click += button_Movaghat2_Click;
            button_Movaghat2.MouseHover += button_Movaghat2_MouseHover;
            // 
            // button_Movaghat1
            // 
            button_Movaghat1.BackColor = System.Drawing.Color.White;
            button_Movaghat1.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat1.Location = new System.Drawing.Point(6, 97);
            button_Movaghat1.Name = "button_Movaghat1";
            button_Movaghat1.Size = new System.Drawing.Size(50, 62);
            button_Movaghat1.TabIndex = 45;
            button_Movaghat1.Text = "1";
            button_Movaghat1.UseCompatibleTextRendering = true;
            button_Movaghat1.UseVisualStyleBackColor = false;
            button_Movaghat1.Click += button_Movaghat1_Click;
            button_Movaghat1.MouseHover += button_Movaghat1_MouseHover;
            // 
            // button_DelMovaghat40
            // 
            button_DelMovaghat40.Location = new System.Drawing.Point(936, 248);
            button_DelMovaghat40.Name = "button_DelMovaghat40";
            button_DelMovaghat40.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat40.TabIndex = 124;
            button_DelMovaghat40.Text = "حذف";
            button_DelMovaghat40.UseCompatibleTextRendering = true;
            button_DelMovaghat40.UseVisualStyleBackColor = true;
            button_DelMovaghat40.Click += button_DelMovaghat40_Click;
            // 
            // button_DelMovaghat39
            // 
            button_DelMovaghat39.Location = new System.Drawing.Point(887, 248);
            button_DelMovaghat39.Name = "button_DelMovaghat39";
            button_DelMovaghat39.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat39.TabIndex = 123;
            button_DelMovaghat39.Text = "حذف";
            button_DelMovaghat39.UseCompatibleTextRendering = true;
            button_DelMovaghat39.UseVisualStyleBackColor = true;
            button_DelMovaghat39.Click += button_DelMovaghat39_Click;
            // 
            // button_DelMovaghat38
            // 
            button_DelMovaghat38.Location = new System.Drawing.Point(838, 248);
            button_DelMovaghat38.Name = "button_DelMovaghat38";
            button_DelMovaghat38.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat38.TabIndex = 122;
            button_DelMovaghat38.Text = "حذف";
            button_DelMovaghat38.UseCompatibleTextRendering = true;
            button_DelMovaghat38.UseVisualStyleBackColor = true;
            button_DelMovaghat38.Click += button_DelMovaghat38_Click;
            // 
            // button_DelMovaghat37
            // 
            button_DelMovaghat37.Location = new System.Drawing.Point(788, 248);
            button_DelMovaghat37.Name = "button_DelMovaghat37";
            button_DelMovaghat37.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat37.TabIndex = 121;
            button_DelMovaghat37.Text = "حذف";
            button_DelMovaghat37.UseCompatibleTextRendering = true;
            button_DelMovaghat37.UseVisualStyleBackColor = true;
            button_DelMovaghat37.Click += button_DelMovaghat37_Click;
            // 
            // button_DelMovaghat36
            // 
            button_DelMovaghat36.Location = new System.Drawing.Point(739, 248);
            button_DelMovaghat36.Name = "button_DelMovaghat36";
            button_DelMovaghat36.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat36.TabIndex = 120;
            button_DelMovaghat36.Text = "حذف";
            button_DelMovaghat36.UseCompatibleTextRendering = true;
            button_DelMovaghat36.UseVisualStyleBackColor = true;
            button_DelMovaghat36.Click += button_DelMovaghat36_Click;
            // 
            // button_DelMovaghat35
            // 
            button_DelMovaghat35.Location = new System.Drawing.Point(691, 248);
            button_DelMovaghat35.Name = "button_DelMovaghat35";
            button_DelMovaghat35.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat35.TabIndex = 119;
            button_DelMovaghat35.Text = "حذف";
            button_DelMovaghat35.UseCompatibleTextRendering = true;
            button_DelMovaghat35.UseVisualStyleBackColor = true;
            button_DelMovaghat35.Click += button_DelMovaghat35_Click;
            // 
            // button_DelMovaghat34
            // 
            button_DelMovaghat34.Location = new System.Drawing.Point(642, 248);
            button_DelMovaghat34.Name = "button_DelMovaghat34";
            button_DelMovaghat34.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat34.TabIndex = 118;
            button_DelMovaghat34.Text = "حذف";
            button_DelMovaghat34.UseCompatibleTextRendering = true;
            button_DelMovaghat34.UseVisualStyleBackColor = true;
            button_DelMovaghat34.Click += button_DelMovaghat34_Click;
            // 
            // button_DelMovaghat33
            // 
            button_DelMovaghat33.Location = new System.Drawing.Point(593, 248);
            button_DelMovaghat33.Name = "button_DelMovaghat33";
            button_DelMovaghat33.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat33.TabIndex = 117;
            button_DelMovaghat33.Text = "حذف";
            button_DelMovaghat33.UseCompatibleTextRendering = true;
            button_DelMovaghat33.UseVisualStyleBackColor = true;
            button_DelMovaghat33.Click += button_DelMovaghat33_Click;
            // 
            // button_DelMovaghat32
            // 
            button_DelMovaghat32.Location = new System.Drawing.Point(544, 248);
            button_DelMovaghat32.Name = "button_DelMovaghat32";
            button_DelMovaghat32.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat32.TabIndex = 116;
            button_DelMovaghat32.Text = "حذف";
            button_DelMovaghat32.UseCompatibleTextRendering = true;
            button_DelMovaghat32.UseVisualStyleBackColor = true;
            button_DelMovaghat32.Click += button_DelMovaghat32_Click;
            // 
            // button_DelMovaghat31
            // 
            button_DelMovaghat31.Location = new System.Drawing.Point(496, 248);
            button_DelMovaghat31.Name = "button_DelMovaghat31";
            button_DelMovaghat31.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat31.TabIndex = 115;
            button_DelMovaghat31.Text = "حذف";
            button_DelMovaghat31.UseCompatibleTextRendering = true;
            button_DelMovaghat31.UseVisualStyleBackColor = true;
            button_DelMovaghat31.Click += button_DelMovaghat31_Click;
            // 
            // button_Movaghat40
            // 
            button_Movaghat40.BackColor = System.Drawing.Color.White;
            button_Movaghat40.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat40.Location = new System.Drawing.Point(936, 187);
            button_Movaghat40.Name = "button_Movaghat40";
            button_Movaghat40.Size = new System.Drawing.Size(50, 62);
            button_Movaghat40.TabIndex = 114;
            button_Movaghat40.Text = "20";
            button_Movaghat40.UseCompatibleTextRendering = true;
            button_Movaghat40.UseVisualStyleBackColor = false;
            button_Movaghat40.Click += button_Movaghat40_Click;
            button_Movaghat40.MouseHover += button_Movaghat40_MouseHover;
            // 
            // button_Movaghat39
            // 
            button_Movaghat39.BackColor = System.Drawing.Color.White;
            button_Movaghat39.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat39.Location = new System.Drawing.Point(887, 187);
            button_Movaghat39.Name = "button_Movaghat39";
            button_Movaghat39.Size = new System.Drawing.Size(50, 62);
            button_Movaghat39.TabIndex = 113;
            button_Movaghat39.Text = "19";
            button_Movaghat39.UseCompatibleTextRendering = true;
            button_Movaghat39.UseVisualStyleBackColor = false;
            button_Movaghat39.Click += button_Movaghat39_Click;
            button_Movaghat39.MouseHover += button_Movaghat39_MouseHover;
            // 
            // button_Movaghat38
            // 
            button_Movaghat38.BackColor = System.Drawing.Color.White;
            button_Movaghat38.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat38.Location = new System.Drawing.Point(838, 187);
            button_Movaghat38.Name = "button_Movaghat38";
            button_Movaghat38.Size = new System.Drawing.Size(50, 62);
            button_Movaghat38.TabIndex = 112;
            button_Movaghat38.Text = "18";
            button_Movaghat38.UseCompatibleTextRendering = true;
            button_Movaghat38.UseVisualStyleBackColor = false;
            button_Movaghat38.Click += button_Movaghat38_Click;
            button_Movaghat38.MouseHover += button_Movaghat38_MouseHover;
            // 
            // button_Movaghat37
            // 
            button_Movaghat37.BackColor = System.Drawing.Color.White;
            button_Movaghat37.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat37.Location = new System.Drawing.Point(789, 187);
            button_Movaghat37.Name = "button_Movaghat37";
            button_Movaghat37.Size = new System.Drawing.Size(50, 62);
            button_Movaghat37.TabIndex = 111;
            button_Movaghat37.Text = "17";
            button_Movaghat37.UseCompatibleTextRendering = true;
            button_Movaghat37.UseVisualStyleBackColor = false;
            button_Movaghat37.Click += button_Movaghat37_Click;
            button_Movaghat37.MouseHover += button_Movaghat37_MouseHover;
            // 
            // button_Movaghat36
            // 
            button_Movaghat36.BackColor = System.Drawing.Color.White;
            button_Movaghat36.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat36.Location = new System.Drawing.Point(740, 187);
            button_Movaghat36.Name = "button_Movaghat36";
            button_Movaghat36.Size = new System.Drawing.Size(50, 62);
            button_Movaghat36.TabIndex = 110;
            button_Movaghat36.Text = "16";
            button_Movaghat36.UseCompatibleTextRendering = true;
            button_Movaghat36.UseVisualStyleBackColor = false;
            button_Movaghat36.Click += button_Movaghat36_Click;
            button_Movaghat36.MouseHover += button_Movaghat36_MouseHover;
            // 
            // button_Movaghat35
            // 
            button_Movaghat35.BackColor = System.Drawing.Color.White;
            button_Movaghat35.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat35.Location = new System.Drawing.Point(691, 187);
            button_Movaghat35.Name = "button_Movaghat35";
            button_Movaghat35.Size = new System.Drawing.Size(50, 62);
            button_Movaghat35.TabIndex = 109;
            button_Movaghat35.Text = "15";
            button_Movaghat35.UseCompatibleTextRendering = true;
            button_Movaghat35.UseVisualStyleBackColor = false;
            button_Movaghat35.Click += button_Movaghat35_Click;
            button_Movaghat35.MouseHover += button_Movaghat35_MouseHover;
            // 
            // button_Movaghat34
            // 
            button_Movaghat34.BackColor = System.Drawing.Color.White;
            button_Movaghat34.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat34.Location = new System.Drawing.Point(642, 187);
            button_Movaghat34.Name = "button_Movaghat34";
            button_Movaghat34.Size = new System.Drawing.Size(50, 62);
            button_Movaghat34.TabIndex = 108;
            button_Movaghat34.Text = "14";
            button_Movaghat34.UseCompatibleTextRendering = true;
            button_Movaghat34.UseVisualStyleBackColor = false;
            button_Movaghat34.Click += button_Movaghat34_Click;
            button_Movaghat34.MouseHover += button_Movaghat34_MouseHover;
            // 
            // button_Movaghat33
            // 
            button_Movaghat33.BackColor = System.Drawing.Color.White;
            button_Movaghat33.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat33.Location = new System.Drawing.Point(593, 187);
            button_Movaghat33.Name = "button_Movaghat33";
            button_Movaghat33.Size = new System.Drawing.Size(50, 62);
            button_Movaghat33.TabIndex = 107;
            button_Movaghat33.Text = "13";
            button_Movaghat33.UseCompatibleTextRendering = true;
            button_Movaghat33.UseVisualStyleBackColor = false;
            button_Movaghat33.Click += button_Movaghat33_Click;
            button_Movaghat33.MouseHover += button_Movaghat33_MouseHover;
            // 
            // button_Movaghat32
            // 
            button_Movaghat32.BackColor = System.Drawing.Color.White;
            button_Movaghat32.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat32.Location = new System.Drawing.Point(544, 187);
            button_Movaghat32.Name = "button_Movaghat32";
            button_Movaghat32.Size = new System.Drawing.Size(50, 62);
            button_Movaghat32.TabIndex = 106;
            button_Movaghat32.Text = "12";
            button_Movaghat32.UseCompatibleTextRendering = true;
            button_Movaghat32.UseVisualStyleBackColor = false;
            button_Movaghat32.Click += button_Movaghat32_Click;
            button_Movaghat32.MouseHover += button_Movaghat32_MouseHover;
            // 
            // button_Movaghat31
            // 
            button_Movaghat31.BackColor = System.Drawing.Color.White;
            button_Movaghat31.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat31.Location = new System.Drawing.Point(495, 187);
            button_Movaghat31.Name = "button_Movaghat31";
            button_Movaghat31.Size = new System.Drawing.Size(50, 62);
            button_Movaghat31.TabIndex = 105;
            button_Movaghat31.Text = "11";
            button_Movaghat31.UseCompatibleTextRendering = true;
            button_Movaghat31.UseVisualStyleBackColor = false;
            button_Movaghat31.Click += button_Movaghat31_Click;
            button_Movaghat31.MouseHover += button_Movaghat31_MouseHover;
            // 
            // button_DelMovaghat30
            // 
            button_DelMovaghat30.Location = new System.Drawing.Point(447, 248);
            button_DelMovaghat30.Name = "button_DelMovaghat30";
            button_DelMovaghat30.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat30.TabIndex = 104;
            button_DelMovaghat30.Text = "حذف";
            button_DelMovaghat30.UseCompatibleTextRendering = true;
            button_DelMovaghat30.UseVisualStyleBackColor = true;
            button_DelMovaghat30.Click += button_DelMovaghat30_Click;
            // 
            // button_DelMovaghat29
            // 
            button_DelMovaghat29.Location = new System.Drawing.Point(397, 248);
            button_DelMovaghat29.Name = "button_DelMovaghat29";
            button_DelMovaghat29.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat29.TabIndex = 103;
            button_DelMovaghat29.Text = "حذف";
            button_DelMovaghat29.UseCompatibleTextRendering = true;
            button_DelMovaghat29.UseVisualStyleBackColor = true;
            button_DelMovaghat29.Click += button_DelMovaghat29_Click;
            // 
            // button_DelMovaghat28
            // 
            button_DelMovaghat28.Location = new System.Drawing.Point(348, 248);
            button_DelMovaghat28.Name = "button_DelMovaghat28";
            button_DelMovaghat28.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat28.TabIndex = 102;
            button_DelMovaghat28.Text = "حذف";
            button_DelMovaghat28.UseCompatibleTextRendering = true;
            button_DelMovaghat28.UseVisualStyleBackColor = true;
            button_DelMovaghat28.Click += button_DelMovaghat28_Click;
            // 
            // button_DelMovaghat27
            // 
            button_DelMovaghat27.Location = new System.Drawing.Point(299, 248);
            button_DelMovaghat27.Name = "button_DelMovaghat27";
            button_DelMovaghat27.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat27.TabIndex = 101;
            button_DelMovaghat27.Text = "حذف";
            button_DelMovaghat27.UseCompatibleTextRendering = true;
            button_DelMovaghat27.UseVisualStyleBackColor = true;
            button_DelMovaghat27.Click += button_DelMovaghat27_Click;
            // 
            // button_DelMovaghat26
            // 
            button_DelMovaghat26.Location = new System.Drawing.Point(251, 248);
            button_DelMovaghat26.Name = "button_DelMovaghat26";
            button_DelMovaghat26.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat26.TabIndex = 100;
            button_DelMovaghat26.Text = "حذف";
            button_DelMovaghat26.UseCompatibleTextRendering = true;
            button_DelMovaghat26.UseVisualStyleBackColor = true;
            button_DelMovaghat26.Click += button_DelMovaghat26_Click;
            // 
            // button_DelMovaghat25
            // 
            button_DelMovaghat25.Location = new System.Drawing.Point(201, 248);
            button_DelMovaghat25.Name = "button_DelMovaghat25";
            button_DelMovaghat25.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat25.TabIndex = 99;
            button_DelMovaghat25.Text = "حذف";
            button_DelMovaghat25.UseCompatibleTextRendering = true;
            button_DelMovaghat25.UseVisualStyleBackColor = true;
            button_DelMovaghat25.Click += button_DelMovaghat25_Click;
            // 
            // button_DelMovaghat24
            // 
            button_DelMovaghat24.Location = new System.Drawing.Point(152, 248);
            button_DelMovaghat24.Name = "button_DelMovaghat24";
            button_DelMovaghat24.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat24.TabIndex = 98;
            button_DelMovaghat24.Text = "حذف";
            button_DelMovaghat24.UseCompatibleTextRendering = true;
            button_DelMovaghat24.UseVisualStyleBackColor = true;
            button_DelMovaghat24.Click += button_DelMovaghat24_Click;
            // 
            // button_DelMovaghat23
            // 
            button_DelMovaghat23.Location = new System.Drawing.Point(103, 248);
            button_DelMovaghat23.Name = "button_DelMovaghat23";
            button_DelMovaghat23.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat23.TabIndex = 97;
            button_DelMovaghat23.Text = "حذف";
            button_DelMovaghat23.UseCompatibleTextRendering = true;
            button_DelMovaghat23.UseVisualStyleBackColor = true;
            button_DelMovaghat23.Click += button_DelMovaghat23_Click;
            // 
            // button_DelMovaghat22
            // 
            button_DelMovaghat22.Location = new System.Drawing.Point(55, 248);
            button_DelMovaghat22.Name = "button_DelMovaghat22";
            button_DelMovaghat22.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat22.TabIndex = 96;
            button_DelMovaghat22.Text = "حذف";
            button_DelMovaghat22.UseCompatibleTextRendering = true;
            button_DelMovaghat22.UseVisualStyleBackColor = true;
            button_DelMovaghat22.Click += button_DelMovaghat22_Click;
            // 
            // button_DelMovaghat21
            // 
            button_DelMovaghat21.Location = new System.Drawing.Point(6, 248);
            button_DelMovaghat21.Name = "button_DelMovaghat21";
            button_DelMovaghat21.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat21.TabIndex = 95;
            button_DelMovaghat21.Text = "حذف";
            button_DelMovaghat21.UseCompatibleTextRendering = true;
            button_DelMovaghat21.UseVisualStyleBackColor = true;
            button_DelMovaghat21.Click += button_DelMovaghat21_Click;
            // 
            // button_Movaghat30
            // 
            button_Movaghat30.BackColor = System.Drawing.Color.White;
            button_Movaghat30.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat30.Location = new System.Drawing.Point(446, 187);
            button_Movaghat30.Name = "button_Movaghat30";
            button_Movaghat30.Size = new System.Drawing.Size(50, 62);
            button_Movaghat30.TabIndex = 94;
            button_Movaghat30.Text = "10";
            button_Movaghat30.UseCompatibleTextRendering = true;
            button_Movaghat30.UseVisualStyleBackColor = false;
            button_Movaghat30.Click += button_Movaghat30_Click;
            button_Movaghat30.MouseHover += button_Movaghat30_MouseHover;
            // 
            // button_Movaghat29
            // 
            button_Movaghat29.BackColor = System.Drawing.Color.White;
            button_Movaghat29.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat29.Location = new System.Drawing.Point(397, 187);
            button_Movaghat29.Name = "button_Movaghat29";
            button_Movaghat29.Size = new System.Drawing.Size(50, 62);
            button_Movaghat29.TabIndex = 93;
            button_Movaghat29.Text = "9";
            button_Movaghat29.UseCompatibleTextRendering = true;
            button_Movaghat29.UseVisualStyleBackColor = false;
            button_Movaghat29.Click += button_Movaghat29_Click;
            button_Movaghat29.MouseHover += button_Movaghat29_MouseHover;
            // 
            // button_Movaghat28
            // 
            button_Movaghat28.BackColor = System.Drawing.Color.White;
            button_Movaghat28.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat28.Location = new System.Drawing.Point(348, 187);
            button_Movaghat28.Name = "button_Movaghat28";
            button_Movaghat28.Size = new System.Drawing.Size(50, 62);
            button_Movaghat28.TabIndex = 92;
            button_Movaghat28.Text = "8";
            button_Movaghat28.UseCompatibleTextRendering = true;
            button_Movaghat28.UseVisualStyleBackColor = false;
            button_Movaghat28.Click += button_Movaghat28_Click;
            button_Movaghat28.MouseHover += button_Movaghat28_MouseHover;
            // 
            // button_Movaghat27
            // 
            button_Movaghat27.BackColor = System.Drawing.Color.White;
            button_Movaghat27.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat27.Location = new System.Drawing.Point(299, 187);
            button_Movaghat27.Name = "button_Movaghat27";
            button_Movaghat27.Size = new System.Drawing.Size(50, 62);
            button_Movaghat27.TabIndex = 91;
            button_Movaghat27.Text = "7";
            button_Movaghat27.UseCompatibleTextRendering = true;
            button_Movaghat27.UseVisualStyleBackColor = false;
            button_Movaghat27.Click += button_Movaghat27_Click;
            button_Movaghat27.MouseHover += button_Movaghat27_MouseHover;
            // 
            // button_Movaghat26
            // 
            button_Movaghat26.BackColor = System.Drawing.Color.White;
            button_Movaghat26.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat26.Location = new System.Drawing.Point(250, 187);
            button_Movaghat26.Name = "button_Movaghat26";
            button_Movaghat26.Size = new System.Drawing.Size(50, 62);
            button_Movaghat26.TabIndex = 90;
            button_Movaghat26.Text = "6";
            button_Movaghat26.UseCompatibleTextRendering = true;
            button_Movaghat26.UseVisualStyleBackColor = false;
            button_Movaghat26.Click += button_Movaghat26_Click;
            button_Movaghat26.MouseHover += button_Movaghat26_MouseHover;
            // 
            // button_Movaghat25
            // 
            button_Movaghat25.BackColor = System.Drawing.Color.White;
            button_Movaghat25.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat25.Location = new System.Drawing.Point(201, 187);
            button_Movaghat25.Name = "button_Movaghat25";
            button_Movaghat25.Size = new System.Drawing.Size(50, 62);
            button_Movaghat25.TabIndex = 89;
            button_Movaghat25.Text = "5";
            button_Movaghat25.UseCompatibleTextRendering = true;
            button_Movaghat25.UseVisualStyleBackColor = false;
            button_Movaghat25.Click += button_Movaghat25_Click;
            button_Movaghat25.MouseHover += button_Movaghat25_MouseHover;
            // 
            // button_Movaghat24
            // 
            button_Movaghat24.BackColor = System.Drawing.Color.White;
            button_Movaghat24.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat24.Location = new System.Drawing.Point(153, 187);
            button_Movaghat24.Name = "button_Movaghat24";
            button_Movaghat24.Size = new System.Drawing.Size(50, 62);
            button_Movaghat24.TabIndex = 88;
            button_Movaghat24.Text = "4";
            button_Movaghat24.UseCompatibleTextRendering = true;
            button_Movaghat24.UseVisualStyleBackColor = false;
            button_Movaghat24.Click += button_Movaghat24_Click;
            button_Movaghat24.MouseHover += button_Movaghat24_MouseHover;
            // 
            // button_Movaghat23
            // 
            button_Movaghat23.BackColor = System.Drawing.Color.White;
            button_Movaghat23.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat23.Location = new System.Drawing.Point(104, 187);
            button_Movaghat23.Name = "button_Movaghat23";
            button_Movaghat23.Size = new System.Drawing.Size(50, 62);
            button_Movaghat23.TabIndex = 87;
            button_Movaghat23.Text = "3";
            button_Movaghat23.UseCompatibleTextRendering = true;
            button_Movaghat23.UseVisualStyleBackColor = false;
            button_Movaghat23.Click += button_Movaghat23_Click;
            button_Movaghat23.MouseHover += button_Movaghat23_MouseHover;
            // 
            // button_Movaghat22
            // 
            button_Movaghat22.BackColor = System.Drawing.Color.White;
            button_Movaghat22.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat22.Location = new System.Drawing.Point(55, 187);
            button_Movaghat22.Name = "button_Movaghat22";
            button_Movaghat22.Size = new System.Drawing.Size(50, 62);
            button_Movaghat22.TabIndex = 86;
            button_Movaghat22.Text = "2";
            button_Movaghat22.UseCompatibleTextRendering = true;
            button_Movaghat22.UseVisualStyleBackColor = false;
            button_Movaghat22.Click += button_Movaghat22_Click;
            button_Movaghat22.MouseHover += button_Movaghat22_MouseHover;
            // 
            // button_Movaghat21
            // 
            button_Movaghat21.BackColor = System.Drawing.Color.White;
            button_Movaghat21.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat21.Location = new System.Drawing.Point(6, 187);
            button_Movaghat21.Name = "button_Movaghat21";
            button_Movaghat21.Size = new System.Drawing.Size(50, 62);
            button_Movaghat21.TabIndex = 85;
            button_Movaghat21.Text = "1";
            button_Movaghat21.UseCompatibleTextRendering = true;
            button_Movaghat21.UseVisualStyleBackColor = false;
            button_Movaghat21.Click += button_Movaghat21_Click;
            button_Movaghat21.MouseHover += button_Movaghat21_MouseHover;
            // 
            // button_DelMovaghat60
            // 
            button_DelMovaghat60.Location = new System.Drawing.Point(936, 338);
            button_DelMovaghat60.Name = "button_DelMovaghat60";
            button_DelMovaghat60.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat60.TabIndex = 164;
            button_DelMovaghat60.Text = "حذف";
            button_DelMovaghat60.UseCompatibleTextRendering = true;
            button_DelMovaghat60.UseVisualStyleBackColor = true;
            button_DelMovaghat60.Click += button_DelMovaghat60_Click;
            // 
            // button_DelMovaghat59
            // 
            button_DelMovaghat59.Location = new System.Drawing.Point(887, 338);
            button_DelMovaghat59.Name = "button_DelMovaghat59";
            button_DelMovaghat59.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat59.TabIndex = 163;
            button_DelMovaghat59.Text = "حذف";
            button_DelMovaghat59.UseCompatibleTextRendering = true;
            button_DelMovaghat59.UseVisualStyleBackColor = true;
            button_DelMovaghat59.Click += button_DelMovaghat59_Click;
            // 
            // button_DelMovaghat58
            // 
            button_DelMovaghat58.Location = new System.Drawing.Point(838, 338);
            button_DelMovaghat58.Name = "button_DelMovaghat58";
            button_DelMovaghat58.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat58.TabIndex = 162;
            button_DelMovaghat58.Text = "حذف";
            button_DelMovaghat58.UseCompatibleTextRendering = true;
            button_DelMovaghat58.UseVisualStyleBackColor = true;
            button_DelMovaghat58.Click += button_DelMovaghat58_Click;
            // 
            // button_DelMovaghat57
            // 
            button_DelMovaghat57.Location = new System.Drawing.Point(788, 338);
            button_DelMovaghat57.Name = "button_DelMovaghat57";
            button_DelMovaghat57.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat57.TabIndex = 161;
            button_DelMovaghat57.Text = "حذف";
            button_DelMovaghat57.UseCompatibleTextRendering = true;
            button_DelMovaghat57.UseVisualStyleBackColor = true;
            button_DelMovaghat57.Click += button_DelMovaghat57_Click;
            // 
            // button_DelMovaghat56
            // 
            button_DelMovaghat56.Location = new System.Drawing.Point(739, 338);
            button_DelMovaghat56.Name = "button_DelMovaghat56";
            button_DelMovaghat56.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat56.TabIndex = 160;
            button_DelMovaghat56.Text = "حذف";
            button_DelMovaghat56.UseCompatibleTextRendering = true;
            button_DelMovaghat56.UseVisualStyleBackColor = true;
            button_DelMovaghat56.Click += button_DelMovaghat56_Click;
            // 
            // button_DelMovaghat55
            // 
            button_DelMovaghat55.Location = new System.Drawing.Point(691, 338);
            button_DelMovaghat55.Name = "button_DelMovaghat55";
            button_DelMovaghat55.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat55.TabIndex = 159;
            button_DelMovaghat55.Text = "حذف";
            button_DelMovaghat55.UseCompatibleTextRendering = true;
            button_DelMovaghat55.UseVisualStyleBackColor = true;
            button_DelMovaghat55.Click += button_DelMovaghat55_Click;
            // 
            // button_DelMovaghat54
            // 
            button_DelMovaghat54.Location = new System.Drawing.Point(642, 338);
            button_DelMovaghat54.Name = "button_DelMovaghat54";
            button_DelMovaghat54.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat54.TabIndex = 158;
            button_DelMovaghat54.Text = "حذف";
            button_DelMovaghat54.UseCompatibleTextRendering = true;
            button_DelMovaghat54.UseVisualStyleBackColor = true;
            button_DelMovaghat54.Click += button_DelMovaghat54_Click;
            // 
            // button_DelMovaghat53
            // 
            button_DelMovaghat53.Location = new System.Drawing.Point(593, 338);
            button_DelMovaghat53.Name = "button_DelMovaghat53";
            button_DelMovaghat53.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat53.TabIndex = 157;
            button_DelMovaghat53.Text = "حذف";
            button_DelMovaghat53.UseCompatibleTextRendering = true;
            button_DelMovaghat53.UseVisualStyleBackColor = true;
            button_DelMovaghat53.Click += button_DelMovaghat53_Click;
            // 
            // button_DelMovaghat52
            // 
            button_DelMovaghat52.Location = new System.Drawing.Point(544, 338);
            button_DelMovaghat52.Name = "button_DelMovaghat52";
            button_DelMovaghat52.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat52.TabIndex = 156;
            button_DelMovaghat52.Text = "حذف";
            button_DelMovaghat52.UseCompatibleTextRendering = true;
            button_DelMovaghat52.UseVisualStyleBackColor = true;
            button_DelMovaghat52.Click += button_DelMovaghat52_Click;
            // 
            // button_DelMovaghat51
            // 
            button_DelMovaghat51.Location = new System.Drawing.Point(496, 338);
            button_DelMovaghat51.Name = "button_DelMovaghat51";
            button_DelMovaghat51.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat51.TabIndex = 155;
            button_DelMovaghat51.Text = "حذف";
            button_DelMovaghat51.UseCompatibleTextRendering = true;
            button_DelMovaghat51.UseVisualStyleBackColor = true;
            button_DelMovaghat51.Click += button_DelMovaghat51_Click;
            // 
            // button_Movaghat60
            // 
            button_Movaghat60.BackColor = System.Drawing.Color.White;
            button_Movaghat60.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat60.Location = new System.Drawing.Point(936, 277);
            button_Movaghat60.Name = "button_Movaghat60";
            button_Movaghat60.Size = new System.Drawing.Size(50, 62);
            button_Movaghat60.TabIndex = 154;
            button_Movaghat60.Text = "20";
            button_Movaghat60.UseCompatibleTextRendering = true;
            button_Movaghat60.UseVisualStyleBackColor = false;
            button_Movaghat60.Click += button_Movaghat60_Click;
            button_Movaghat60.MouseHover += button_Movaghat60_MouseHover;
            // 
            // button_Movaghat59
            // 
            button_Movaghat59.BackColor = System.Drawing.Color.White;
            button_Movaghat59.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat59.Location = new System.Drawing.Point(887, 277);
            button_Movaghat59.Name = "button_Movaghat59";
            button_Movaghat59.Size = new System.Drawing.Size(50, 62);
            button_Movaghat59.TabIndex = 153;
            button_Movaghat59.Text = "19";
            button_Movaghat59.UseCompatibleTextRendering = true;
            button_Movaghat59.UseVisualStyleBackColor = false;
            button_Movaghat59.Click += button_Movaghat59_Click;
            button_Movaghat59.MouseHover += button_Movaghat59_MouseHover;
            // 
            // button_Movaghat58
            // 
            button_Movaghat58.BackColor = System.Drawing.Color.White;
            button_Movaghat58.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat58.Location = new System.Drawing.Point(838, 277);
            button_Movaghat58.Name = "button_Movaghat58";
            button_Movaghat58.Size = new System.Drawing.Size(50, 62);
            button_Movaghat58.TabIndex = 152;
            button_Movaghat58.Text = "18";
            button_Movaghat58.UseCompatibleTextRendering = true;
            button_Movaghat58.UseVisualStyleBackColor = false;
            button_Movaghat58.Click += button_Movaghat58_Click;
            button_Movaghat58.MouseHover += button_Movaghat58_MouseHover;
            // 
            // button_Movaghat57
            // 
            button_Movaghat57.BackColor = System.Drawing.Color.White;
            button_Movaghat57.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat57.Location = new System.Drawing.Point(789, 277);
            button_Movaghat57.Name = "button_Movaghat57";
            button_Movaghat57.Size = new System.Drawing.Size(50, 62);
            button_Movaghat57.TabIndex = 151;
            button_Movaghat57.Text = "17";
            button_Movaghat57.UseCompatibleTextRendering = true;
            button_Movaghat57.UseVisualStyleBackColor = false;
            button_Movaghat57.Click += button_Movaghat57_Click;
            button_Movaghat57.MouseHover += button_Movaghat57_MouseHover;
            // 
            // button_Movaghat56
            // 
            button_Movaghat56.BackColor = System.Drawing.Color.White;
            button_Movaghat56.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat56.Location = new System.Drawing.Point(740, 277);
            button_Movaghat56.Name = "button_Movaghat56";
            button_Movaghat56.Size = new System.Drawing.Size(50, 62);
            button_Movaghat56.TabIndex = 150;
            button_Movaghat56.Text = "16";
            button_Movaghat56.UseCompatibleTextRendering = true;
            button_Movaghat56.UseVisualStyleBackColor = false;
            button_Movaghat56.Click += button_Movaghat56_Click;
            button_Movaghat56.MouseHover += button_Movaghat56_MouseHover;
            // 
            // button_Movaghat55
            // 
            button_Movaghat55.BackColor = System.Drawing.Color.White;
            button_Movaghat55.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat55.Location = new System.Drawing.Point(691, 277);
            button_Movaghat55.Name = "button_Movaghat55";
            button_Movaghat55.Size = new System.Drawing.Size(50, 62);
            button_Movaghat55.TabIndex = 149;
            button_Movaghat55.Text = "15";
            button_Movaghat55.UseCompatibleTextRendering = true;
            button_Movaghat55.UseVisualStyleBackColor = false;
            button_Movaghat55.Click += button_Movaghat55_Click;
            button_Movaghat55.MouseHover += button_Movaghat55_MouseHover;
            // 
            // button_Movaghat54
            // 
            button_Movaghat54.BackColor = System.Drawing.Color.White;
            button_Movaghat54.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat54.Location = new System.Drawing.Point(642, 277);
            button_Movaghat54.Name = "button_Movaghat54";
            button_Movaghat54.Size = new System.Drawing.Size(50, 62);
            button_Movaghat54.TabIndex = 148;
            button_Movaghat54.Text = "14";
            button_Movaghat54.UseCompatibleTextRendering = true;
            button_Movaghat54.UseVisualStyleBackColor = false;
            button_Movaghat54.Click += button_Movaghat54_Click;
            button_Movaghat54.MouseHover += button_Movaghat54_MouseHover;
            // 
            // button_Movaghat53
            // 
            button_Movaghat53.BackColor = System.Drawing.Color.White;
            button_Movaghat53.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat53.Location = new System.Drawing.Point(593, 277);
            button_Movaghat53.Name = "button_Movaghat53";
            button_Movaghat53.Size = new System.Drawing.Size(50, 62);
            button_Movaghat53.TabIndex = 147;
            button_Movaghat53.Text = "13";
            button_Movaghat53.UseCompatibleTextRendering = true;
            button_Movaghat53.UseVisualStyleBackColor = false;
            button_Movaghat53.Click += button_Movaghat53_Click;
            button_Movaghat53.MouseHover += button_Movaghat53_MouseHover;
            // 
            // button_Movaghat52
            // 
            button_Movaghat52.BackColor = System.Drawing.Color.White;
            button_Movaghat52.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat52.Location = new System.Drawing.Point(544, 277);
            button_Movaghat52.Name = "button_Movaghat52";
            button_Movaghat52.Size = new System.Drawing.Size(50, 62);
            button_Movaghat52.TabIndex = 146;
            button_Movaghat52.Text = "12";
            button_Movaghat52.UseCompatibleTextRendering = true;
            button_Movaghat52.UseVisualStyleBackColor = false;
            button_Movaghat52.Click += button_Movaghat52_Click;
            button_Movaghat52.MouseHover += button_Movaghat52_MouseHover;
            // 
            // button_Movaghat51
            // 
            button_Movaghat51.BackColor = System.Drawing.Color.White;
            button_Movaghat51.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat51.Location = new System.Drawing.Point(495, 277);
            button_Movaghat51.Name = "button_Movaghat51";
            button_Movaghat51.Size = new System.Drawing.Size(50, 62);
            button_Movaghat51.TabIndex = 145;
            button_Movaghat51.Text = "11";
            button_Movaghat51.UseCompatibleTextRendering = true;
            button_Movaghat51.UseVisualStyleBackColor = false;
            button_Movaghat51.Click += button_Movaghat51_Click;
            button_Movaghat51.MouseHover += button_Movaghat51_MouseHover;
            // 
            // button_DelMovaghat50
            // 
            button_DelMovaghat50.Location = new System.Drawing.Point(447, 338);
            button_DelMovaghat50.Name = "button_DelMovaghat50";
            button_DelMovaghat50.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat50.TabIndex = 144;
            button_DelMovaghat50.Text = "حذف";
            button_DelMovaghat50.UseCompatibleTextRendering = true;
            button_DelMovaghat50.UseVisualStyleBackColor = true;
            button_DelMovaghat50.Click += button_DelMovaghat50_Click;
            // 
            // button_DelMovaghat49
            // 
            button_DelMovaghat49.Location = new System.Drawing.Point(397, 338);
            button_DelMovaghat49.Name = "button_DelMovaghat49";
            button_DelMovaghat49.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat49.TabIndex = 143;
            button_DelMovaghat49.Text = "حذف";
            button_DelMovaghat49.UseCompatibleTextRendering = true;
            button_DelMovaghat49.UseVisualStyleBackColor = true;
            button_DelMovaghat49.Click += button_DelMovaghat49_Click;
            // 
            // button_DelMovaghat48
            // 
            button_DelMovaghat48.Location = new System.Drawing.Point(348, 338);
            button_DelMovaghat48.Name = "button_DelMovaghat48";
            button_DelMovaghat48.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat48.TabIndex = 142;
            button_DelMovaghat48.Text = "حذف";
            button_DelMovaghat48.UseCompatibleTextRendering = true;
            button_DelMovaghat48.UseVisualStyleBackColor = true;
            button_DelMovaghat48.Click += button_DelMovaghat48_Click;
            // 
            // button_DelMovaghat47
            // 
            button_DelMovaghat47.Location = new System.Drawing.Point(299, 338);
            button_DelMovaghat47.Name = "button_DelMovaghat47";
            button_DelMovaghat47.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat47.TabIndex = 141;
            button_DelMovaghat47.Text = "حذف";
            button_DelMovaghat47.UseCompatibleTextRendering = true;
            button_DelMovaghat47.UseVisualStyleBackColor = true;
            button_DelMovaghat47.Click += button_DelMovaghat47_Click;
            // 
            // button_DelMovaghat46
            // 
            button_DelMovaghat46.Location = new System.Drawing.Point(251, 338);
            button_DelMovaghat46.Name = "button_DelMovaghat46";
            button_DelMovaghat46.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat46.TabIndex = 140;
            button_DelMovaghat46.Text = "حذف";
            button_DelMovaghat46.UseCompatibleTextRendering = true;
            button_DelMovaghat46.UseVisualStyleBackColor = true;
            button_DelMovaghat46.Click += button_DelMovaghat46_Click;
            // 
            // button_DelMovaghat45
            // 
            button_DelMovaghat45.Location = new System.Drawing.Point(201, 338);
            button_DelMovaghat45.Name = "button_DelMovaghat45";
            button_DelMovaghat45.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat45.TabIndex = 139;
            button_DelMovaghat45.Text = "حذف";
            button_DelMovaghat45.UseCompatibleTextRendering = true;
            button_DelMovaghat45.UseVisualStyleBackColor = true;
            button_DelMovaghat45.Click += button_DelMovaghat45_Click;
            // 
            // button_DelMovaghat44
            // 
            button_DelMovaghat44.Location = new System.Drawing.Point(152, 338);
            button_DelMovaghat44.Name = "button_DelMovaghat44";
            button_DelMovaghat44.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat44.TabIndex = 138;
            button_DelMovaghat44.Text = "حذف";
            button_DelMovaghat44.UseCompatibleTextRendering = true;
            button_DelMovaghat44.UseVisualStyleBackColor = true;
            button_DelMovaghat44.Click += button_DelMovaghat44_Click;
            // 
            // button_DelMovaghat43
            // 
            button_DelMovaghat43.Location = new System.Drawing.Point(103, 338);
            button_DelMovaghat43.Name = "button_DelMovaghat43";
            button_DelMovaghat43.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat43.TabIndex = 137;
            button_DelMovaghat43.Text = "حذف";
            button_DelMovaghat43.UseCompatibleTextRendering = true;
            button_DelMovaghat43.UseVisualStyleBackColor = true;
            button_DelMovaghat43.Click += button_DelMovaghat43_Click;
            // 
            // button_DelMovaghat42
            // 
            button_DelMovaghat42.Location = new System.Drawing.Point(55, 338);
            button_DelMovaghat42.Name = "button_DelMovaghat42";
            button_DelMovaghat42.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat42.TabIndex = 136;
            button_DelMovaghat42.Text = "حذف";
            button_DelMovaghat42.UseCompatibleTextRendering = true;
            button_DelMovaghat42.UseVisualStyleBackColor = true;
            button_DelMovaghat42.Click += button_DelMovaghat42_Click;
            // 
            // button_DelMovaghat41
            // 
            button_DelMovaghat41.Location = new System.Drawing.Point(6, 338);
            button_DelMovaghat41.Name = "button_DelMovaghat41";
            button_DelMovaghat41.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat41.TabIndex = 135;
            button_DelMovaghat41.Text = "حذف";
            button_DelMovaghat41.UseCompatibleTextRendering = true;
            button_DelMovaghat41.UseVisualStyleBackColor = true;
            button_DelMovaghat41.Click += button_DelMovaghat41_Click;
            // 
            // button_Movaghat50
            // 
            button_Movaghat50.BackColor = System.Drawing.Color.White;
            button_Movaghat50.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat50.Location = new System.Drawing.Point(446, 277);
            button_Movaghat50.Name = "button_Movaghat50";
            button_Movaghat50.Size = new System.Drawing.Size(50, 62);
            button_Movaghat50.TabIndex = 134;
            button_Movaghat50.Text = "10";
            button_Movaghat50.UseCompatibleTextRendering = true;
            button_Movaghat50.UseVisualStyleBackColor = false;
            button_Movaghat50.Click += button_Movaghat50_Click;
            button_Movaghat50.MouseHover += button_Movaghat50_MouseHover;
            // 
            // button_Movaghat49
            // 
            button_Movaghat49.BackColor = System.Drawing.Color.White;
            button_Movaghat49.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat49.Location = new System.Drawing.Point(397, 277);
            button_Movaghat49.Name = "button_Movaghat49";
            button_Movaghat49.Size = new System.Drawing.Size(50, 62);
            button_Movaghat49.TabIndex = 133;
            button_Movaghat49.Text = "9";
            button_Movaghat49.UseCompatibleTextRendering = true;
            button_Movaghat49.UseVisualStyleBackColor = false;
            button_Movaghat49.Click += button_Movaghat49_Click;
            button_Movaghat49.MouseHover += button_Movaghat49_MouseHover;
            // 
            // button_Movaghat48
            // 
            button_Movaghat48.BackColor = System.Drawing.Color.White;
            button_Movaghat48.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat48.Location = new System.Drawing.Point(348, 277);
            button_Movaghat48.Name = "button_Movaghat48";
            button_Movaghat48.Size = new System.Drawing.Size(50, 62);
            button_Movaghat48.TabIndex = 132;
            button_Movaghat48.Text = "8";
            button_Movaghat48.UseCompatibleTextRendering = true;
            button_Movaghat48.UseVisualStyleBackColor = false;
            button_Movaghat48.Click += button_Movaghat48_Click;
            button_Movaghat48.MouseHover += button_Movaghat48_MouseHover;
            // 
            // button_Movaghat47
            // 
            button_Movaghat47.BackColor = System.Drawing.Color.White;
            button_Movaghat47.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat47.Location = new System.Drawing.Point(299, 277);
            button_Movaghat47.Name = "button_Movaghat47";
            button_Movaghat47.Size = new System.Drawing.Size(50, 62);
            button_Movaghat47.TabIndex = 131;
            button_Movaghat47.Text = "7";
            button_Movaghat47.UseCompatibleTextRendering = true;
            button_Movaghat47.UseVisualStyleBackColor = false;
            button_Movaghat47.Click += button_Movaghat47_Click;
            button_Movaghat47.MouseHover += button_Movaghat47_MouseHover;
            // 
            // button_Movaghat46
            // 
            button_Movaghat46.BackColor = System.Drawing.Color.White;
            button_Movaghat46.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat46.Location = new System.Drawing.Point(250, 277);
            button_Movaghat46.Name = "button_Movaghat46";
            button_Movaghat46.Size = new System.Drawing.Size(50, 62);
            button_Movaghat46.TabIndex = 130;
            button_Movaghat46.Text = "6";
            button_Movaghat46.UseCompatibleTextRendering = true;
            button_Movaghat46.UseVisualStyleBackColor = false;
            button_Movaghat46.Click += button_Movaghat46_Click;
            button_Movaghat46.MouseHover += button_Movaghat46_MouseHover;
            // 
            // button_Movaghat45
            // 
            button_Movaghat45.BackColor = System.Drawing.Color.White;
            button_Movaghat45.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat45.Location = new System.Drawing.Point(201, 277);
            button_Movaghat45.Name = "button_Movaghat45";
            button_Movaghat45.Size = new System.Drawing.Size(50, 62);
            button_Movaghat45.TabIndex = 129;
            button_Movaghat45.Text = "5";
            button_Movaghat45.UseCompatibleTextRendering = true;
            button_Movaghat45.UseVisualStyleBackColor = false;
            button_Movaghat45.Click += button_Movaghat45_Click;
            button_Movaghat45.MouseHover += button_Movaghat45_MouseHover;
            // 
            // button_Movaghat44
            // 
            button_Movaghat44.BackColor = System.Drawing.Color.White;
            button_Movaghat44.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat44.Location = new System.Drawing.Point(153, 277);
            button_Movaghat44.Name = "button_Movaghat44";
            button_Movaghat44.Size = new System.Drawing.Size(50, 62);
            button_Movaghat44.TabIndex = 128;
            button_Movaghat44.Text = "4";
            button_Movaghat44.UseCompatibleTextRendering = true;
            button_Movaghat44.UseVisualStyleBackColor = false;
            button_Movaghat44.Click += button_Movaghat44_Click;
            button_Movaghat44.MouseHover += button_Movaghat44_MouseHover;
            // 
            // button_Movaghat43
            // 
            button_Movaghat43.BackColor = System.Drawing.Color.White;
            button_Movaghat43.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat43.Location = new System.Drawing.Point(104, 277);
            button_Movaghat43.Name = "button_Movaghat43";
            button_Movaghat43.Size = new System.Drawing.Size(50, 62);
            button_Movaghat43.TabIndex = 127;
            button_Movaghat43.Text = "3";
            button_Movaghat43.UseCompatibleTextRendering = true;
            button_Movaghat43.UseVisualStyleBackColor = false;
            button_Movaghat43.Click += button_Movaghat43_Click;
            button_Movaghat43.MouseHover += button_Movaghat43_MouseHover;
            // 
            // button_Movaghat42
            // 
            button_Movaghat42.BackColor = System.Drawing.Color.White;
            button_Movaghat42.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat42.Location = new System.Drawing.Point(55, 277);
            button_Movaghat42.Name = "button_Movaghat42";
            button_Movaghat42.Size = new System.Drawing.Size(50, 62);
            button_Movaghat42.TabIndex = 126;
            button_Movaghat42.Text = "2";
            button_Movaghat42.UseCompatibleTextRendering = true;
            button_Movaghat42.UseVisualStyleBackColor = false;
            button_Movaghat42.Click += button_Movaghat42_Click;
            button_Movaghat42.MouseHover += button_Movaghat42_MouseHover;
            // 
            // button_Movaghat41
            // 
            button_Movaghat41.BackColor = System.Drawing.Color.White;
            button_Movaghat41.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat41.Location = new System.Drawing.Point(6, 277);
            button_Movaghat41.Name = "button_Movaghat41";
            button_Movaghat41.Size = new System.Drawing.Size(50, 62);
            button_Movaghat41.TabIndex = 125;
            button_Movaghat41.Text = "1";
            button_Movaghat41.UseCompatibleTextRendering = true;
            button_Movaghat41.UseVisualStyleBackColor = false;
            button_Movaghat41.Click += button_Movaghat41_Click;
            button_Movaghat41.MouseHover += button_Movaghat41_MouseHover;
            // 
            // button_DelMovaghat80
            // 
            button_DelMovaghat80.Location = new System.Drawing.Point(937, 428);
            button_DelMovaghat80.Name = "button_DelMovaghat80";
            button_DelMovaghat80.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat80.TabIndex = 204;
            button_DelMovaghat80.Text = "حذف";
            button_DelMovaghat80.UseCompatibleTextRendering = true;
            button_DelMovaghat80.UseVisualStyleBackColor = true;
            button_DelMovaghat80.Click += button_DelMovaghat80_Click;
            // 
            // button_DelMovaghat79
            // 
            button_DelMovaghat79.Location = new System.Drawing.Point(888, 428);
            button_DelMovaghat79.Name = "button_DelMovaghat79";
            button_DelMovaghat79.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat79.TabIndex = 203;
            button_DelMovaghat79.Text = "حذف";
            button_DelMovaghat79.UseCompatibleTextRendering = true;
            button_DelMovaghat79.UseVisualStyleBackColor = true;
            button_DelMovaghat79.Click += button_DelMovaghat79_Click;
            // 
            // button_DelMovaghat78
            // 
            button_DelMovaghat78.Location = new System.Drawing.Point(839, 428);
            button_DelMovaghat78.Name = "button_DelMovaghat78";
            button_DelMovaghat78.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat78.TabIndex = 202;
            button_DelMovaghat78.Text = "حذف";
            button_DelMovaghat78.UseCompatibleTextRendering = true;
            button_DelMovaghat78.UseVisualStyleBackColor = true;
            button_DelMovaghat78.Click += button_DelMovaghat78_Click;
            // 
            // button_DelMovaghat77
            // 
            button_DelMovaghat77.Location = new System.Drawing.Point(789, 428);
            button_DelMovaghat77.Name = "button_DelMovaghat77";
            button_DelMovaghat77.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat77.TabIndex = 201;
            button_DelMovaghat77.Text = "حذف";
            button_DelMovaghat77.UseCompatibleTextRendering = true;
            button_DelMovaghat77.UseVisualStyleBackColor = true;
            button_DelMovaghat77.Click += button_DelMovaghat77_Click;
            // 
            // button_DelMovaghat76
            // 
            button_DelMovaghat76.Location = new System.Drawing.Point(740, 428);
            button_DelMovaghat76.Name = "button_DelMovaghat76";
            button_DelMovaghat76.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat76.TabIndex = 200;
            button_DelMovaghat76.Text = "حذف";
            button_DelMovaghat76.UseCompatibleTextRendering = true;
            button_DelMovaghat76.UseVisualStyleBackColor = true;
            button_DelMovaghat76.Click += button_DelMovaghat76_Click;
            // 
            // button_DelMovaghat75
            // 
            button_DelMovaghat75.Location = new System.Drawing.Point(692, 428);
            button_DelMovaghat75.Name = "button_DelMovaghat75";
            button_DelMovaghat75.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat75.TabIndex = 199;
            button_DelMovaghat75.Text = "حذف";
            button_DelMovaghat75.UseCompatibleTextRendering = true;
            button_DelMovaghat75.UseVisualStyleBackColor = true;
            button_DelMovaghat75.Click += button_DelMovaghat75_Click;
            // 
            // button_DelMovaghat74
            // 
            button_DelMovaghat74.Location = new System.Drawing.Point(643, 428);
            button_DelMovaghat74.Name = "button_DelMovaghat74";
            button_DelMovaghat74.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat74.TabIndex = 198;
            button_DelMovaghat74.Text = "حذف";
            button_DelMovaghat74.UseCompatibleTextRendering = true;
            button_DelMovaghat74.UseVisualStyleBackColor = true;
            button_DelMovaghat74.Click += button_DelMovaghat74_Click;
            // 
            // button_DelMovaghat73
            // 
            button_DelMovaghat73.Location = new System.Drawing.Point(594, 428);
            button_DelMovaghat73.Name = "button_DelMovaghat73";
            button_DelMovaghat73.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat73.TabIndex = 197;
            button_DelMovaghat73.Text = "حذف";
            button_DelMovaghat73.UseCompatibleTextRendering = true;
            button_DelMovaghat73.UseVisualStyleBackColor = true;
            button_DelMovaghat73.Click += button_DelMovaghat73_Click;
            // 
            // button_DelMovaghat72
            // 
            button_DelMovaghat72.Location = new System.Drawing.Point(545, 428);
            button_DelMovaghat72.Name = "button_DelMovaghat72";
            button_DelMovaghat72.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat72.TabIndex = 196;
            button_DelMovaghat72.Text = "حذف";
            button_DelMovaghat72.UseCompatibleTextRendering = true;
            button_DelMovaghat72.UseVisualStyleBackColor = true;
            button_DelMovaghat72.Click += button_DelMovaghat72_Click;
            // 
            // button_DelMovaghat71
            // 
            button_DelMovaghat71.Location = new System.Drawing.Point(497, 428);
            button_DelMovaghat71.Name = "button_DelMovaghat71";
            button_DelMovaghat71.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat71.TabIndex = 195;
            button_DelMovaghat71.Text = "حذف";
            button_DelMovaghat71.UseCompatibleTextRendering = true;
            button_DelMovaghat71.UseVisualStyleBackColor = true;
            button_DelMovaghat71.Click += button_DelMovaghat71_Click;
            // 
            // button_Movaghat80
            // 
            button_Movaghat80.BackColor = System.Drawing.Color.White;
            button_Movaghat80.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat80.Location = new System.Drawing.Point(937, 367);
            button_Movaghat80.Name = "button_Movaghat80";
            button_Movaghat80.Size = new System.Drawing.Size(50, 62);
            button_Movaghat80.TabIndex = 194;
            button_Movaghat80.Text = "20";
            button_Movaghat80.UseCompatibleTextRendering = true;
            button_Movaghat80.UseVisualStyleBackColor = false;
            button_Movaghat80.Click += button_Movaghat80_Click;
            button_Movaghat80.MouseHover += button_Movaghat80_MouseHover;
            // 
            // button_Movaghat79
            // 
            button_Movaghat79.BackColor = System.Drawing.Color.White;
            button_Movaghat79.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat79.Location = new System.Drawing.Point(888, 367);
            button_Movaghat79.Name = "button_Movaghat79";
            button_Movaghat79.Size = new System.Drawing.Size(50, 62);
            button_Movaghat79.TabIndex = 193;
            button_Movaghat79.Text = "19";
            button_Movaghat79.UseCompatibleTextRendering = true;
            button_Movaghat79.UseVisualStyleBackColor = false;
            button_Movaghat79.Click += button_Movaghat79_Click;
            button_Movaghat79.MouseHover += button_Movaghat79_MouseHover;
            // 
            // button_Movaghat78
            // 
            button_Movaghat78.BackColor = System.Drawing.Color.White;
            button_Movaghat78.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat78.Location = new System.Drawing.Point(839, 367);
            button_Movaghat78.Name = "button_Movaghat78";
            button_Movaghat78.Size = new System.Drawing.Size(50, 62);
            button_Movaghat78.TabIndex = 192;
            button_Movaghat78.Text = "18";
            button_Movaghat78.UseCompatibleTextRendering = true;
            button_Movaghat78.UseVisualStyleBackColor = false;
            button_Movaghat78.Click += button_Movaghat78_Click;
            button_Movaghat78.MouseHover += button_Movaghat78_MouseHover;
            // 
            // button_Movaghat77
            // 
            button_Movaghat77.BackColor = System.Drawing.Color.White;
            button_Movaghat77.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat77.Location = new System.Drawing.Point(790, 367);
            button_Movaghat77.Name = "button_Movaghat77";
            button_Movaghat77.Size = new System.Drawing.Size(50, 62);
            button_Movaghat77.TabIndex = 191;
            button_Movaghat77.Text = "17";
            button_Movaghat77.UseCompatibleTextRendering = true;
            button_Movaghat77.UseVisualStyleBackColor = false;
            button_Movaghat77.Click += button_Movaghat77_Click;
            button_Movaghat77.MouseHover += button_Movaghat77_MouseHover;
            // 
            // button_Movaghat76
            // 
            button_Movaghat76.BackColor = System.Drawing.Color.White;
            button_Movaghat76.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat76.Location = new System.Drawing.Point(741, 367);
            button_Movaghat76.Name = "button_Movaghat76";
            button_Movaghat76.Size = new System.Drawing.Size(50, 62);
            button_Movaghat76.TabIndex = 190;
            button_Movaghat76.Text = "16";
            button_Movaghat76.UseCompatibleTextRendering = true;
            button_Movaghat76.UseVisualStyleBackColor = false;
            button_Movaghat76.Click += button_Movaghat76_Click;
            button_Movaghat76.MouseHover += button_Movaghat76_MouseHover;
            // 
            // button_Movaghat75
            // 
            button_Movaghat75.BackColor = System.Drawing.Color.White;
            button_Movaghat75.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat75.Location = new System.Drawing.Point(692, 367);
            button_Movaghat75.Name = "button_Movaghat75";
            button_Movaghat75.Size = new System.Drawing.Size(50, 62);
            button_Movaghat75.TabIndex = 189;
            button_Movaghat75.Text = "15";
            button_Movaghat75.UseCompatibleTextRendering = true;
            button_Movaghat75.UseVisualStyleBackColor = false;
            button_Movaghat75.Click += button_Movaghat75_Click;
            button_Movaghat75.MouseHover += button_Movaghat75_MouseHover;
            // 
            // button_Movaghat74
            // 
            button_Movaghat74.BackColor = System.Drawing.Color.White;
            button_Movaghat74.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat74.Location = new System.Drawing.Point(643, 367);
            button_Movaghat74.Name = "button_Movaghat74";
            button_Movaghat74.Size = new System.Drawing.Size(50, 62);
            button_Movaghat74.TabIndex = 188;
            button_Movaghat74.Text = "14";
            button_Movaghat74.UseCompatibleTextRendering = true;
            button_Movaghat74.UseVisualStyleBackColor = false;
            button_Movaghat74.Click += button_Movaghat74_Click;
            button_Movaghat74.MouseHover += button_Movaghat74_MouseHover;
            // 
            // button_Movaghat73
            // 
            button_Movaghat73.BackColor = System.Drawing.Color.White;
            button_Movaghat73.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat73.Location = new System.Drawing.Point(594, 367);
            button_Movaghat73.Name = "button_Movaghat73";
            button_Movaghat73.Size = new System.Drawing.Size(50, 62);
            button_Movaghat73.TabIndex = 187;
            button_Movaghat73.Text = "13";
            button_Movaghat73.UseCompatibleTextRendering = true;
            button_Movaghat73.UseVisualStyleBackColor = false;
            button_Movaghat73.Click += button_Movaghat73_Click;
            button_Movaghat73.MouseHover += button_Movaghat73_MouseHover;
            // 
            // button_Movaghat72
            // 
            button_Movaghat72.BackColor = System.Drawing.Color.White;
            button_Movaghat72.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat72.Location = new System.Drawing.Point(545, 367);
            button_Movaghat72.Name = "button_Movaghat72";
            button_Movaghat72.Size = new System.Drawing.Size(50, 62);
            button_Movaghat72.TabIndex = 186;
            button_Movaghat72.Text = "12";
            button_Movaghat72.UseCompatibleTextRendering = true;
            button_Movaghat72.UseVisualStyleBackColor = false;
            button_Movaghat72.Click += button_Movaghat72_Click;
            button_Movaghat72.MouseHover += button_Movaghat72_MouseHover;
            // 
            // button_Movaghat71
            // 
            button_Movaghat71.BackColor = System.Drawing.Color.White;
            button_Movaghat71.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat71.Location = new System.Drawing.Point(496, 367);
            button_Movaghat71.Name = "button_Movaghat71";
            button_Movaghat71.Size = new System.Drawing.Size(50, 62);
            button_Movaghat71.TabIndex = 185;
            button_Movaghat71.Text = "11";
            button_Movaghat71.UseCompatibleTextRendering = true;
            button_Movaghat71.UseVisualStyleBackColor = false;
            button_Movaghat71.Click += button_Movaghat71_Click;
            button_Movaghat71.MouseHover += button_Movaghat71_MouseHover;
            // 
            // button_DelMovaghat70
            // 
            button_DelMovaghat70.Location = new System.Drawing.Point(448, 428);
            button_DelMovaghat70.Name = "button_DelMovaghat70";
            button_DelMovaghat70.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat70.TabIndex = 184;
            button_DelMovaghat70.Text = "حذف";
            button_DelMovaghat70.UseCompatibleTextRendering = true;
            button_DelMovaghat70.UseVisualStyleBackColor = true;
            button_DelMovaghat70.Click += button_DelMovaghat70_Click;
            // 
            // button_DelMovaghat69
            // 
            button_DelMovaghat69.Location = new System.Drawing.Point(398, 428);
            button_DelMovaghat69.Name = "button_DelMovaghat69";
            button_DelMovaghat69.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat69.TabIndex = 183;
            button_DelMovaghat69.Text = "حذف";
            button_DelMovaghat69.UseCompatibleTextRendering = true;
            button_DelMovaghat69.UseVisualStyleBackColor = true;
            button_DelMovaghat69.Click += button_DelMovaghat69_Click;
            // 
            // button_DelMovaghat68
            // 
            button_DelMovaghat68.Location = new System.Drawing.Point(349, 428);
            button_DelMovaghat68.Name = "button_DelMovaghat68";
            button_DelMovaghat68.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat68.TabIndex = 182;
            button_DelMovaghat68.Text = "حذف";
            button_DelMovaghat68.UseCompatibleTextRendering = true;
            button_DelMovaghat68.UseVisualStyleBackColor = true;
            button_DelMovaghat68.Click += button_DelMovaghat68_Click;
            // 
            // button_DelMovaghat67
            // 
            button_DelMovaghat67.Location = new System.Drawing.Point(300, 428);
            button_DelMovaghat67.Name = "button_DelMovaghat67";
            button_DelMovaghat67.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat67.TabIndex = 181;
            button_DelMovaghat67.Text = "حذف";
            button_DelMovaghat67.UseCompatibleTextRendering = true;
            button_DelMovaghat67.UseVisualStyleBackColor = true;
            button_DelMovaghat67.Click += button_DelMovaghat67_Click;
            // 
            // button_DelMovaghat66
            // 
            button_DelMovaghat66.Location = new System.Drawing.Point(252, 428);
            button_DelMovaghat66.Name = "button_DelMovaghat66";
            button_DelMovaghat66.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat66.TabIndex = 180;
            button_DelMovaghat66.Text = "حذف";
            button_DelMovaghat66.UseCompatibleTextRendering = true;
            button_DelMovaghat66.UseVisualStyleBackColor = true;
            button_DelMovaghat66.Click += button_DelMovaghat66_Click;
            // 
            // button_DelMovaghat65
            // 
            button_DelMovaghat65.Location = new System.Drawing.Point(202, 428);
            button_DelMovaghat65.Name = "button_DelMovaghat65";
            button_DelMovaghat65.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat65.TabIndex = 179;
            button_DelMovaghat65.Text = "حذف";
            button_DelMovaghat65.UseCompatibleTextRendering = true;
            button_DelMovaghat65.UseVisualStyleBackColor = true;
            button_DelMovaghat65.Click += button_DelMovaghat65_Click;
            // 
            // button_DelMovaghat64
            // 
            button_DelMovaghat64.Location = new System.Drawing.Point(153, 428);
            button_DelMovaghat64.Name = "button_DelMovaghat64";
            button_DelMovaghat64.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat64.TabIndex = 178;
            button_DelMovaghat64.Text = "حذف";
            button_DelMovaghat64.UseCompatibleTextRendering = true;
            button_DelMovaghat64.UseVisualStyleBackColor = true;
            button_DelMovaghat64.Click += button_DelMovaghat64_Click;
            // 
            // button_DelMovaghat63
            // 
            button_DelMovaghat63.Location = new System.Drawing.Point(104, 428);
            button_DelMovaghat63.Name = "button_DelMovaghat63";
            button_DelMovaghat63.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat63.TabIndex = 177;
            button_DelMovaghat63.Text = "حذف";
            button_DelMovaghat63.UseCompatibleTextRendering = true;
            button_DelMovaghat63.UseVisualStyleBackColor = true;
            button_DelMovaghat63.Click += button_DelMovaghat63_Click;
            // 
            // button_DelMovaghat62
            // 
            button_DelMovaghat62.Location = new System.Drawing.Point(56, 428);
            button_DelMovaghat62.Name = "button_DelMovaghat62";
            button_DelMovaghat62.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat62.TabIndex = 176;
            button_DelMovaghat62.Text = "حذف";
            button_DelMovaghat62.UseCompatibleTextRendering = true;
            button_DelMovaghat62.UseVisualStyleBackColor = true;
            button_DelMovaghat62.Click += button_DelMovaghat62_Click;
            // 
            // button_DelMovaghat61
            // 
            button_DelMovaghat61.Location = new System.Drawing.Point(7, 428);
            button_DelMovaghat61.Name = "button_DelMovaghat61";
            button_DelMovaghat61.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat61.TabIndex = 175;
            button_DelMovaghat61.Text = "حذف";
            button_DelMovaghat61.UseCompatibleTextRendering = true;
            button_DelMovaghat61.UseVisualStyleBackColor = true;
            button_DelMovaghat61.Click += button_DelMovaghat61_Click;
            // 
            // button_Movaghat70
            // 
            button_Movaghat70.BackColor = System.Drawing.Color.White;
            button_Movaghat70.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat70.Location = new System.Drawing.Point(447, 367);
            button_Movaghat70.Name = "button_Movaghat70";
            button_Movaghat70.Size = new System.Drawing.Size(50, 62);
            button_Movaghat70.TabIndex = 174;
            button_Movaghat70.Text = "10";
            button_Movaghat70.UseCompatibleTextRendering = true;
            button_Movaghat70.UseVisualStyleBackColor = false;
            button_Movaghat70.Click += button_Movaghat70_Click;
            button_Movaghat70.MouseHover += button_Movaghat70_MouseHover;
            // 
            // button_Movaghat69
            // 
            button_Movaghat69.BackColor = System.Drawing.Color.White;
            button_Movaghat69.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat69.Location = new System.Drawing.Point(398, 367);
            button_Movaghat69.Name = "button_Movaghat69";
            button_Movaghat69.Size = new System.Drawing.Size(50, 62);
            button_Movaghat69.TabIndex = 173;
            button_Movaghat69.Text = "9";
            button_Movaghat69.UseCompatibleTextRendering = true;
            button_Movaghat69.UseVisualStyleBackColor = false;
            button_Movaghat69.Click += button_Movaghat69_Click;
            button_Movaghat69.MouseHover += button_Movaghat69_MouseHover;
            // 
            // button_Movaghat68
            // 
            button_Movaghat68.BackColor = System.Drawing.Color.White;
            button_Movaghat68.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat68.Location = new System.Drawing.Point(349, 367);
            button_Movaghat68.Name = "button_Movaghat68";
            button_Movaghat68.Size = new System.Drawing.Size(50, 62);
            button_Movaghat68.TabIndex = 172;
            button_Movaghat68.Text = "8";
            button_Movaghat68.UseCompatibleTextRendering = true;
            button_Movaghat68.UseVisualStyleBackColor = false;
            button_Movaghat68.Click += button_Movaghat68_Click;
            button_Movaghat68.MouseHover += button_Movaghat68_MouseHover;
            // 
            // button_Movaghat67
            // 
            button_Movaghat67.BackColor = System.Drawing.Color.White;
            button_Movaghat67.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat67.Location = new System.Drawing.Point(300, 367);
            button_Movaghat67.Name = "button_Movaghat67";
            button_Movaghat67.Size = new System.Drawing.Size(50, 62);
            button_Movaghat67.TabIndex = 171;
            button_Movaghat67.Text = "7";
            button_Movaghat67.UseCompatibleTextRendering = true;
            button_Movaghat67.UseVisualStyleBackColor = false;
            button_Movaghat67.Click += button_Movaghat67_Click;
            button_Movaghat67.MouseHover += button_Movaghat67_MouseHover;
            // 
            // button_Movaghat66
            // 
            button_Movaghat66.BackColor = System.Drawing.Color.White;
            button_Movaghat66.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat66.Location = new System.Drawing.Point(251, 367);
            button_Movaghat66.Name = "button_Movaghat66";
            button_Movaghat66.Size = new System.Drawing.Size(50, 62);
            button_Movaghat66.TabIndex = 170;
            button_Movaghat66.Text = "6";
            button_Movaghat66.UseCompatibleTextRendering = true;
            button_Movaghat66.UseVisualStyleBackColor = false;
            button_Movaghat66.Click += button_Movaghat66_Click;
            button_Movaghat66.MouseHover += button_Movaghat66_MouseHover;
            // 
            // button_Movaghat65
            // 
            button_Movaghat65.BackColor = System.Drawing.Color.White;
            button_Movaghat65.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat65.Location = new System.Drawing.Point(202, 367);
            button_Movaghat65.Name = "button_Movaghat65";
            button_Movaghat65.Size = new System.Drawing.Size(50, 62);
            button_Movaghat65.TabIndex = 169;
            button_Movaghat65.Text = "5";
            button_Movaghat65.UseCompatibleTextRendering = true;
            button_Movaghat65.UseVisualStyleBackColor = false;
            button_Movaghat65.Click += button_Movaghat65_Click;
            button_Movaghat65.MouseHover += button_Movaghat65_MouseHover;
            // 
            // button_Movaghat64
            // 
            button_Movaghat64.BackColor = System.Drawing.Color.White;
            button_Movaghat64.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat64.Location = new System.Drawing.Point(154, 367);
            button_Movaghat64.Name = "button_Movaghat64";
            button_Movaghat64.Size = new System.Drawing.Size(50, 62);
            button_Movaghat64.TabIndex = 168;
            button_Movaghat64.Text = "4";
            button_Movaghat64.UseCompatibleTextRendering = true;
            button_Movaghat64.UseVisualStyleBackColor = false;
            button_Movaghat64.Click += button_Movaghat64_Click;
            button_Movaghat64.MouseHover += button_Movaghat64_MouseHover;
            // 
            // button_Movaghat63
            // 
            button_Movaghat63.BackColor = System.Drawing.Color.White;
            button_Movaghat63.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat63.Location = new System.Drawing.Point(105, 367);
            button_Movaghat63.Name = "button_Movaghat63";
            button_Movaghat63.Size = new System.Drawing.Size(50, 62);
            button_Movaghat63.TabIndex = 167;
            button_Movaghat63.Text = "3";
            button_Movaghat63.UseCompatibleTextRendering = true;
            button_Movaghat63.UseVisualStyleBackColor = false;
            button_Movaghat63.Click += button_Movaghat63_Click;
            button_Movaghat63.MouseHover += button_Movaghat63_MouseHover;
            // 
            // button_Movaghat62
            // 
            button_Movaghat62.BackColor = System.Drawing.Color.White;
            button_Movaghat62.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat62.Location = new System.Drawing.Point(56, 367);
            button_Movaghat62.Name = "button_Movaghat62";
            button_Movaghat62.Size = new System.Drawing.Size(50, 62);
            button_Movaghat62.TabIndex = 166;
            button_Movaghat62.Text = "2";
            button_Movaghat62.UseCompatibleTextRendering = true;
            button_Movaghat62.UseVisualStyleBackColor = false;
            button_Movaghat62.Click += button_Movaghat62_Click;
            button_Movaghat62.MouseHover += button_Movaghat62_MouseHover;
            // 
            // button_Movaghat61
            // 
            button_Movaghat61.BackColor = System.Drawing.Color.White;
            button_Movaghat61.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat61.Location = new System.Drawing.Point(7, 367);
            button_Movaghat61.Name = "button_Movaghat61";
            button_Movaghat61.Size = new System.Drawing.Size(50, 62);
            button_Movaghat61.TabIndex = 165;
            button_Movaghat61.Text = "1";
            button_Movaghat61.UseCompatibleTextRendering = true;
            button_Movaghat61.UseVisualStyleBackColor = false;
            button_Movaghat61.Click += button_Movaghat61_Click;
            button_Movaghat61.MouseHover += button_Movaghat61_MouseHover;
            // 
            // button_DelMovaghat100
            // 
            button_DelMovaghat100.Location = new System.Drawing.Point(937, 518);
            button_DelMovaghat100.Name = "button_DelMovaghat100";
            button_DelMovaghat100.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat100.TabIndex = 244;
            button_DelMovaghat100.Text = "حذف";
            button_DelMovaghat100.UseCompatibleTextRendering = true;
            button_DelMovaghat100.UseVisualStyleBackColor = true;
            button_DelMovaghat100.Click += button_DelMovaghat100_Click;
            // 
            // button_DelMovaghat99
            // 
            button_DelMovaghat99.Location = new System.Drawing.Point(888, 518);
            button_DelMovaghat99.Name = "button_DelMovaghat99";
            button_DelMovaghat99.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat99.TabIndex = 243;
            button_DelMovaghat99.Text = "حذف";
            button_DelMovaghat99.UseCompatibleTextRendering = true;
            button_DelMovaghat99.UseVisualStyleBackColor = true;
            button_DelMovaghat99.Click += button_DelMovaghat99_Click;
            // 
            // button_DelMovaghat98
            // 
            button_DelMovaghat98.Location = new System.Drawing.Point(839, 518);
            button_DelMovaghat98.Name = "button_DelMovaghat98";
            button_DelMovaghat98.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat98.TabIndex = 242;
            button_DelMovaghat98.Text = "حذف";
            button_DelMovaghat98.UseCompatibleTextRendering = true;
            button_DelMovaghat98.UseVisualStyleBackColor = true;
            button_DelMovaghat98.Click += button_DelMovaghat98_Click;
            // 
            // button_DelMovaghat97
            // 
            button_DelMovaghat97.Location = new System.Drawing.Point(789, 518);
            button_DelMovaghat97.Name = "button_DelMovaghat97";
            button_DelMovaghat97.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat97.TabIndex = 241;
            button_DelMovaghat97.Text = "حذف";
            button_DelMovaghat97.UseCompatibleTextRendering = true;
            button_DelMovaghat97.UseVisualStyleBackColor = true;
            button_DelMovaghat97.Click += button_DelMovaghat97_Click;
            // 
            // button_DelMovaghat96
            // 
            button_DelMovaghat96.Location = new System.Drawing.Point(740, 518);
            button_DelMovaghat96.Name = "button_DelMovaghat96";
            button_DelMovaghat96.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat96.TabIndex = 240;
            button_DelMovaghat96.Text = "حذف";
            button_DelMovaghat96.UseCompatibleTextRendering = true;
            button_DelMovaghat96.UseVisualStyleBackColor = true;
            button_DelMovaghat96.Click += button_DelMovaghat96_Click;
            // 
            // button_DelMovaghat95
            // 
            button_DelMovaghat95.Location = new System.Drawing.Point(692, 518);
            button_DelMovaghat95.Name = "button_DelMovaghat95";
            button_DelMovaghat95.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat95.TabIndex = 239;
            button_DelMovaghat95.Text = "حذف";
            button_DelMovaghat95.UseCompatibleTextRendering = true;
            button_DelMovaghat95.UseVisualStyleBackColor = true;
            button_DelMovaghat95.Click += button_DelMovaghat95_Click;
            // 
            // button_DelMovaghat94
            // 
            button_DelMovaghat94.Location = new System.Drawing.Point(643, 518);
            button_DelMovaghat94.Name = "button_DelMovaghat94";
            button_DelMovaghat94.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat94.TabIndex = 238;
            button_DelMovaghat94.Text = "حذف";
            button_DelMovaghat94.UseCompatibleTextRendering = true;
            button_DelMovaghat94.UseVisualStyleBackColor = true;
            button_DelMovaghat94.Click += button_DelMovaghat94_Click;
            // 
            // button_DelMovaghat93
            // 
            button_DelMovaghat93.Location = new System.Drawing.Point(594, 518);
            button_DelMovaghat93.Name = "button_DelMovaghat93";
            button_DelMovaghat93.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat93.TabIndex = 237;
            button_DelMovaghat93.Text = "حذف";
            button_DelMovaghat93.UseCompatibleTextRendering = true;
            button_DelMovaghat93.UseVisualStyleBackColor = true;
            button_DelMovaghat93.Click += button_DelMovaghat93_Click;
            // 
            // button_DelMovaghat92
            // 
            button_DelMovaghat92.Location = new System.Drawing.Point(545, 518);
            button_DelMovaghat92.Name = "button_DelMovaghat92";
            button_DelMovaghat92.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat92.TabIndex = 236;
            button_DelMovaghat92.Text = "حذف";
            button_DelMovaghat92.UseCompatibleTextRendering = true;
            button_DelMovaghat92.UseVisualStyleBackColor = true;
            button_DelMovaghat92.Click += button_DelMovaghat92_Click;
            // 
            // button_DelMovaghat91
            // 
            button_DelMovaghat91.Location = new System.Drawing.Point(497, 518);
            button_DelMovaghat91.Name = "button_DelMovaghat91";
            button_DelMovaghat91.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat91.TabIndex = 235;
            button_DelMovaghat91.Text = "حذف";
            button_DelMovaghat91.UseCompatibleTextRendering = true;
            button_DelMovaghat91.UseVisualStyleBackColor = true;
            button_DelMovaghat91.Click += button_DelMovaghat91_Click;
            // 
            // button_Movaghat100
            // 
            button_Movaghat100.BackColor = System.Drawing.Color.White;
            button_Movaghat100.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat100.Location = new System.Drawing.Point(937, 457);
            button_Movaghat100.Name = "button_Movaghat100";
            button_Movaghat100.Size = new System.Drawing.Size(50, 62);
            button_Movaghat100.TabIndex = 234;
            button_Movaghat100.Text = "20";
            button_Movaghat100.UseCompatibleTextRendering = true;
            button_Movaghat100.UseVisualStyleBackColor = false;
            button_Movaghat100.Click += button_Movaghat100_Click;
            button_Movaghat100.MouseHover += button_Movaghat100_MouseHover;
            // 
            // button_Movaghat99
            // 
            button_Movaghat99.BackColor = System.Drawing.Color.White;
            button_Movaghat99.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat99.Location = new System.Drawing.Point(888, 457);
            button_Movaghat99.Name = "button_Movaghat99";
            button_Movaghat99.Size = new System.Drawing.Size(50, 62);
            button_Movaghat99.TabIndex = 233;
            button_Movaghat99.Text = "19";
            button_Movaghat99.UseCompatibleTextRendering = true;
            button_Movaghat99.UseVisualStyleBackColor = false;
            button_Movaghat99.Click += button_Movaghat99_Click;
            button_Movaghat99.MouseHover += button_Movaghat99_MouseHover;
            // 
            // button_Movaghat98
            // 
            button_Movaghat98.BackColor = System.Drawing.Color.White;
            button_Movaghat98.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat98.Location = new System.Drawing.Point(839, 457);
            button_Movaghat98.Name = "button_Movaghat98";
            button_Movaghat98.Size = new System.Drawing.Size(50, 62);
            button_Movaghat98.TabIndex = 232;
            button_Movaghat98.Text = "18";
            button_Movaghat98.UseCompatibleTextRendering = true;
            button_Movaghat98.UseVisualStyleBackColor = false;
            button_Movaghat98.Click += button_Movaghat98_Click;
            button_Movaghat98.MouseHover += button_Movaghat98_MouseHover;
            // 
            // button_Movaghat97
            // 
            button_Movaghat97.BackColor = System.Drawing.Color.White;
            button_Movaghat97.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat97.Location = new System.Drawing.Point(790, 457);
            button_Movaghat97.Name = "button_Movaghat97";
            button_Movaghat97.Size = new System.Drawing.Size(50, 62);
            button_Movaghat97.TabIndex = 231;
            button_Movaghat97.Text = "17";
            button_Movaghat97.UseCompatibleTextRendering = true;
            button_Movaghat97.UseVisualStyleBackColor = false;
            button_Movaghat97.Click += button_Movaghat97_Click;
            button_Movaghat97.MouseHover += button_Movaghat97_MouseHover;
            // 
            // button_Movaghat96
            // 
            button_Movaghat96.BackColor = System.Drawing.Color.White;
            button_Movaghat96.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat96.Location = new System.Drawing.Point(741, 457);
            button_Movaghat96.Name = "button_Movaghat96";
            button_Movaghat96.Size = new System.Drawing.Size(50, 62);
            button_Movaghat96.TabIndex = 230;
            button_Movaghat96.Text = "16";
            button_Movaghat96.UseCompatibleTextRendering = true;
            button_Movaghat96.UseVisualStyleBackColor = false;
            button_Movaghat96.Click += button_Movaghat96_Click;
            button_Movaghat96.MouseHover += button_Movaghat96_MouseHover;
            // 
            // button_Movaghat95
            // 
            button_Movaghat95.BackColor = System.Drawing.Color.White;
            button_Movaghat95.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat95.Location = new System.Drawing.Point(692, 457);
            button_Movaghat95.Name = "button_Movaghat95";
            button_Movaghat95.Size = new System.Drawing.Size(50, 62);
            button_Movaghat95.TabIndex = 229;
            button_Movaghat95.Text = "15";
            button_Movaghat95.UseCompatibleTextRendering = true;
            button_Movaghat95.UseVisualStyleBackColor = false;
            button_Movaghat95.Click += button_Movaghat95_Click;
            button_Movaghat95.MouseHover += button_Movaghat95_MouseHover;
            // 
            // button_Movaghat94
            // 
            button_Movaghat94.BackColor = System.Drawing.Color.White;
            button_Movaghat94.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat94.Location = new System.Drawing.Point(643, 457);
            button_Movaghat94.Name = "button_Movaghat94";
            button_Movaghat94.Size = new System.Drawing.Size(50, 62);
            button_Movaghat94.TabIndex = 228;
            button_Movaghat94.Text = "14";
            button_Movaghat94.UseCompatibleTextRendering = true;
            button_Movaghat94.UseVisualStyleBackColor = false;
            button_Movaghat94.Click += button_Movaghat94_Click;
            button_Movaghat94.MouseHover += button_Movaghat94_MouseHover;
            // 
            // button_Movaghat93
            // 
            button_Movaghat93.BackColor = System.Drawing.Color.White;
            button_Movaghat93.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat93.Location = new System.Drawing.Point(594, 457);
            button_Movaghat93.Name = "button_Movaghat93";
            button_Movaghat93.Size = new System.Drawing.Size(50, 62);
            button_Movaghat93.TabIndex = 227;
            button_Movaghat93.Text = "13";
            button_Movaghat93.UseCompatibleTextRendering = true;
            button_Movaghat93.UseVisualStyleBackColor = false;
            button_Movaghat93.Click += button_Movaghat93_Click;
            button_Movaghat93.MouseHover += button_Movaghat93_MouseHover;
            // 
            // button_Movaghat92
            // 
            button_Movaghat92.BackColor = System.Drawing.Color.White;
            button_Movaghat92.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat92.Location = new System.Drawing.Point(545, 457);
            button_Movaghat92.Name = "button_Movaghat92";
            button_Movaghat92.Size = new System.Drawing.Size(50, 62);
            button_Movaghat92.TabIndex = 226;
            button_Movaghat92.Text = "12";
            button_Movaghat92.UseCompatibleTextRendering = true;
            button_Movaghat92.UseVisualStyleBackColor = false;
            button_Movaghat92.Click += button_Movaghat92_Click;
            button_Movaghat92.MouseHover += button_Movaghat92_MouseHover;
            // 
            // button_Movaghat91
            // 
            button_Movaghat91.BackColor = System.Drawing.Color.White;
            button_Movaghat91.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat91.Location = new System.Drawing.Point(496, 457);
            button_Movaghat91.Name = "button_Movaghat91";
            button_Movaghat91.Size = new System.Drawing.Size(50, 62);
            button_Movaghat91.TabIndex = 225;
            button_Movaghat91.Text = "11";
            button_Movaghat91.UseCompatibleTextRendering = true;
            button_Movaghat91.UseVisualStyleBackColor = false;
            button_Movaghat91.Click += button_Movaghat91_Click;
            button_Movaghat91.MouseHover += button_Movaghat91_MouseHover;
            // 
            // button_DelMovaghat90
            // 
            button_DelMovaghat90.Location = new System.Drawing.Point(448, 518);
            button_DelMovaghat90.Name = "button_DelMovaghat90";
            button_DelMovaghat90.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat90.TabIndex = 224;
            button_DelMovaghat90.Text = "حذف";
            button_DelMovaghat90.UseCompatibleTextRendering = true;
            button_DelMovaghat90.UseVisualStyleBackColor = true;
            button_DelMovaghat90.Click += button_DelMovaghat90_Click;
            // 
            // button_DelMovaghat89
            // 
            button_DelMovaghat89.Location = new System.Drawing.Point(398, 518);
            button_DelMovaghat89.Name = "button_DelMovaghat89";
            button_DelMovaghat89.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat89.TabIndex = 223;
            button_DelMovaghat89.Text = "حذف";
            button_DelMovaghat89.UseCompatibleTextRendering = true;
            button_DelMovaghat89.UseVisualStyleBackColor = true;
            button_DelMovaghat89.Click += button_DelMovaghat89_Click;
            // 
            // button_DelMovaghat88
            // 
            button_DelMovaghat88.Location = new System.Drawing.Point(349, 518);
            button_DelMovaghat88.Name = "button_DelMovaghat88";
            button_DelMovaghat88.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat88.TabIndex = 222;
            button_DelMovaghat88.Text = "حذف";
            button_DelMovaghat88.UseCompatibleTextRendering = true;
            button_DelMovaghat88.UseVisualStyleBackColor = true;
            button_DelMovaghat88.Click += button_DelMovaghat88_Click;
            // 
            // button_DelMovaghat87
            // 
            button_DelMovaghat87.Location = new System.Drawing.Point(300, 518);
            button_DelMovaghat87.Name = "button_DelMovaghat87";
            button_DelMovaghat87.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat87.TabIndex = 221;
            button_DelMovaghat87.Text = "حذف";
            button_DelMovaghat87.UseCompatibleTextRendering = true;
            button_DelMovaghat87.UseVisualStyleBackColor = true;
            button_DelMovaghat87.Click += button_DelMovaghat87_Click;
            // 
            // button_DelMovaghat86
            // 
            button_DelMovaghat86.Location = new System.Drawing.Point(252, 518);
            button_DelMovaghat86.Name = "button_DelMovaghat86";
            button_DelMovaghat86.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat86.TabIndex = 220;
            button_DelMovaghat86.Text = "حذف";
            button_DelMovaghat86.UseCompatibleTextRendering = true;
            button_DelMovaghat86.UseVisualStyleBackColor = true;
            button_DelMovaghat86.Click += button_DelMovaghat86_Click;
            // 
            // button_DelMovaghat85
            // 
            button_DelMovaghat85.Location = new System.Drawing.Point(202, 518);
            button_DelMovaghat85.Name = "button_DelMovaghat85";
            button_DelMovaghat85.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat85.TabIndex = 219;
            button_DelMovaghat85.Text = "حذف";
            button_DelMovaghat85.UseCompatibleTextRendering = true;
            button_DelMovaghat85.UseVisualStyleBackColor = true;
            button_DelMovaghat85.Click += button_DelMovaghat85_Click;
            // 
            // button_DelMovaghat84
            // 
            button_DelMovaghat84.Location = new System.Drawing.Point(153, 518);
            button_DelMovaghat84.Name = "button_DelMovaghat84";
            button_DelMovaghat84.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat84.TabIndex = 218;
            button_DelMovaghat84.Text = "حذف";
            button_DelMovaghat84.UseCompatibleTextRendering = true;
            button_DelMovaghat84.UseVisualStyleBackColor = true;
            button_DelMovaghat84.Click += button_DelMovaghat84_Click;
            // 
            // button_DelMovaghat83
            // 
            button_DelMovaghat83.Location = new System.Drawing.Point(104, 518);
            button_DelMovaghat83.Name = "button_DelMovaghat83";
            button_DelMovaghat83.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat83.TabIndex = 217;
            button_DelMovaghat83.Text = "حذف";
            button_DelMovaghat83.UseCompatibleTextRendering = true;
            button_DelMovaghat83.UseVisualStyleBackColor = true;
            button_DelMovaghat83.Click += button_DelMovaghat83_Click;
            // 
            // button_DelMovaghat82
            // 
            button_DelMovaghat82.Location = new System.Drawing.Point(56, 518);
            button_DelMovaghat82.Name = "button_DelMovaghat82";
            button_DelMovaghat82.Size = new System.Drawing.Size(50, 23);
            button_DelMovaghat82.TabIndex = 216;
            button_DelMovaghat82.Text = "حذف";
            button_DelMovaghat82.UseCompatibleTextRendering = true;
            button_DelMovaghat82.UseVisualStyleBackColor = true;
            button_DelMovaghat82.Click += button_DelMovaghat82_Click;
            // 
            // button_DelMovaghat81
            // 
            button_DelMovaghat81.Location = new System.Drawing.Point(7, 518);
            button_DelMovaghat81.Name = "button_DelMovaghat81";
            button_DelMovaghat81.Size = new System.Drawing.Size(49, 23);
            button_DelMovaghat81.TabIndex = 215;
            button_DelMovaghat81.Text = "حذف";
            button_DelMovaghat81.UseCompatibleTextRendering = true;
            button_DelMovaghat81.UseVisualStyleBackColor = true;
            button_DelMovaghat81.Click += button_DelMovaghat81_Click;
            // 
            // button_Movaghat90
            // 
            button_Movaghat90.BackColor = System.Drawing.Color.White;
            button_Movaghat90.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat90.Location = new System.Drawing.Point(447, 457);
            button_Movaghat90.Name = "button_Movaghat90";
            button_Movaghat90.Size = new System.Drawing.Size(50, 62);
            button_Movaghat90.TabIndex = 214;
            button_Movaghat90.Text = "10";
            button_Movaghat90.UseCompatibleTextRendering = true;
            button_Movaghat90.UseVisualStyleBackColor = false;
            button_Movaghat90.Click += button_Movaghat90_Click;
            button_Movaghat90.MouseHover += button_Movaghat90_MouseHover;
            // 
            // button_Movaghat89
            // 
            button_Movaghat89.BackColor = System.Drawing.Color.White;
            button_Movaghat89.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat89.Location = new System.Drawing.Point(398, 457);
            button_Movaghat89.Name = "button_Movaghat89";
            button_Movaghat89.Size = new System.Drawing.Size(50, 62);
            button_Movaghat89.TabIndex = 213;
            button_Movaghat89.Text = "9";
            button_Movaghat89.UseCompatibleTextRendering = true;
            button_Movaghat89.UseVisualStyleBackColor = false;
            button_Movaghat89.Click += button_Movaghat89_Click;
            button_Movaghat89.MouseHover += button_Movaghat89_MouseHover;
            // 
            // button_Movaghat88
            // 
            button_Movaghat88.BackColor = System.Drawing.Color.White;
            button_Movaghat88.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat88.Location = new System.Drawing.Point(349, 457);
            button_Movaghat88.Name = "button_Movaghat88";
            button_Movaghat88.Size = new System.Drawing.Size(50, 62);
            button_Movaghat88.TabIndex = 212;
            button_Movaghat88.Text = "8";
            button_Movaghat88.UseCompatibleTextRendering = true;
            button_Movaghat88.UseVisualStyleBackColor = false;
            button_Movaghat88.Click += button_Movaghat88_Click;
            button_Movaghat88.MouseHover += button_Movaghat88_MouseHover;
            // 
            // button_Movaghat87
            // 
            button_Movaghat87.BackColor = System.Drawing.Color.White;
            button_Movaghat87.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat87.Location = new System.Drawing.Point(300, 457);
            button_Movaghat87.Name = "button_Movaghat87";
            button_Movaghat87.Size = new System.Drawing.Size(50, 62);
            button_Movaghat87.TabIndex = 211;
            button_Movaghat87.Text = "7";
            button_Movaghat87.UseCompatibleTextRendering = true;
            button_Movaghat87.UseVisualStyleBackColor = false;
            button_Movaghat87.Click += button_Movaghat87_Click;
            button_Movaghat87.MouseHover += button_Movaghat87_MouseHover;
            // 
            // button_Movaghat86
            // 
            button_Movaghat86.BackColor = System.Drawing.Color.White;
            button_Movaghat86.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat86.Location = new System.Drawing.Point(251, 457);
            button_Movaghat86.Name = "button_Movaghat86";
            button_Movaghat86.Size = new System.Drawing.Size(50, 62);
            button_Movaghat86.TabIndex = 210;
            button_Movaghat86.Text = "6";
            button_Movaghat86.UseCompatibleTextRendering = true;
            button_Movaghat86.UseVisualStyleBackColor = false;
            button_Movaghat86.Click += button_Movaghat86_Click;
            button_Movaghat86.MouseHover += button_Movaghat86_MouseHover;
            // 
            // button_Movaghat85
            // 
            button_Movaghat85.BackColor = System.Drawing.Color.White;
            button_Movaghat85.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat85.Location = new System.Drawing.Point(202, 457);
            button_Movaghat85.Name = "button_Movaghat85";
            button_Movaghat85.Size = new System.Drawing.Size(50, 62);
            button_Movaghat85.TabIndex = 209;
            button_Movaghat85.Text = "5";
            button_Movaghat85.UseCompatibleTextRendering = true;
            button_Movaghat85.UseVisualStyleBackColor = false;
            button_Movaghat85.Click += button_Movaghat85_Click;
            button_Movaghat85.MouseHover += button_Movaghat85_MouseHover;
            // 
            // button_Movaghat84
            // 
            button_Movaghat84.BackColor = System.Drawing.Color.White;
            button_Movaghat84.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat84.Location = new System.Drawing.Point(154, 457);
            button_Movaghat84.Name = "button_Movaghat84";
            button_Movaghat84.Size = new System.Drawing.Size(50, 62);
            button_Movaghat84.TabIndex = 208;
            button_Movaghat84.Text = "4";
            button_Movaghat84.UseCompatibleTextRendering = true;
            button_Movaghat84.UseVisualStyleBackColor = false;
            button_Movaghat84.Click += button_Movaghat84_Click;
            button_Movaghat84.MouseHover += button_Movaghat84_MouseHover;
            // 
            // button_Movaghat83
            // 
            button_Movaghat83.BackColor = System.Drawing.Color.White;
            button_Movaghat83.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat83.Location = new System.Drawing.Point(105, 457);
            button_Movaghat83.Name = "button_Movaghat83";
            button_Movaghat83.Size = new System.Drawing.Size(50, 62);
            button_Movaghat83.TabIndex = 207;
            button_Movaghat83.Text = "3";
            button_Movaghat83.UseCompatibleTextRendering = true;
            button_Movaghat83.UseVisualStyleBackColor = false;
            button_Movaghat83.Click += button_Movaghat83_Click;
            button_Movaghat83.MouseHover += button_Movaghat83_MouseHover;
            // 
            // button_Movaghat82
            // 
            button_Movaghat82.BackColor = System.Drawing.Color.White;
            button_Movaghat82.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat82.Location = new System.Drawing.Point(56, 457);
            button_Movaghat82.Name = "button_Movaghat82";
            button_Movaghat82.Size = new System.Drawing.Size(50, 62);
            button_Movaghat82.TabIndex = 206;
            button_Movaghat82.Text = "2";
            button_Movaghat82.UseCompatibleTextRendering = true;
            button_Movaghat82.UseVisualStyleBackColor = false;
            button_Movaghat82.Click += button_Movaghat82_Click;
            button_Movaghat82.MouseHover += button_Movaghat82_MouseHover;
            // 
            // button_Movaghat81
            // 
            button_Movaghat81.BackColor = System.Drawing.Color.White;
            button_Movaghat81.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button_Movaghat81.Location = new System.Drawing.Point(7, 457);
            button_Movaghat81.Name = "button_Movaghat81";
            button_Movaghat81.Size = new System.Drawing.Size(50, 62);
            button_Movaghat81.TabIndex = 205;
            button_Movaghat81.Text = "1";
            button_Movaghat81.UseCompatibleTextRendering = true;
            button_Movaghat81.UseVisualStyleBackColor = false;
            button_Movaghat81.Click += button_Movaghat81_Click;
            button_Movaghat81.MouseHover += button_Movaghat81_MouseHover;
            // 
            // label_UseMovaghat
            // 
            label_UseMovaghat.AutoSize = true;
            label_UseMovaghat.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label_UseMovaghat.ForeColor = System.Drawing.Color.Black;
            label_UseMovaghat.Location = new System.Drawing.Point(512, 23);
            label_UseMovaghat.Name = "label_UseMovaghat";
            label_UseMovaghat.Size = new System.Drawing.Size(33, 31);
            label_UseMovaghat.TabIndex = 247;
            label_UseMovaghat.Text = "کاربر";
            label_UseMovaghat.UseCompatibleTextRendering = true;
            // 
            // button_RefreshMovhaghat
            // 
            button_RefreshMovhaghat.Location = new System.Drawing.Point(79, 15);
            button_RefreshMovhaghat.Name = "button_RefreshMovhaghat";
            button_RefreshMovhaghat.Size = new System.Drawing.Size(167, 40);
            button_RefreshMovhaghat.TabIndex = 245;
            button_RefreshMovhaghat.Text = "نوسازی";
            button_RefreshMovhaghat.UseCompatibleTextRendering = true;
            button_RefreshMovhaghat.UseVisualStyleBackColor = true;
            button_RefreshMovhaghat.Click += button_RefreshMovhaghat_Click;
            // 
            // comboBox_UserForMovaghat
            // 
            comboBox_UserForMovaghat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_UserForMovaghat.DropDownWidth = 150;
            comboBox_UserForMovaghat.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            comboBox_UserForMovaghat.FormattingEnabled = true;
            comboBox_UserForMovaghat.Location = new System.Drawing.Point(252, 18);
            comboBox_UserForMovaghat.Name = "comboBox_UserForMovaghat";
            comboBox_UserForMovaghat.RightToLeft = RightToLeft.Yes;
            comboBox_UserForMovaghat.Size = new System.Drawing.Size(245, 34);
            comboBox_UserForMovaghat.TabIndex = 246;
            comboBox_UserForMovaghat.SelectionChangeCommitted += comboBox_UserForMovaghat_SelectionChangeCommitted;
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            // 
            // SayerButtonInSpeedInvoiceForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(993, 696);
            Margin = new Padding(6, 6, 6, 6);
            Name = "SayerButtonInSpeedInvoiceForm";
            Text = "همه فاکتور های موقت";
            Load += SayerButtonInSpeedInvoiceForm_Load;
            FormClosed += SayerButtonInSpeedInvoiceForm_FormClosed;
            ((System.ComponentModel.ISupportInitialize)uiGroupBox1).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox2).EndInit();
            uiGroupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
