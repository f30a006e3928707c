using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class SayerButtonInSpeedInvoiceForm : BaseForm1
    {
        private void ButtonMovaghatMouseHover(int _ButtonNo)
        {
            if (InvoiceForm._SpeedInvoiceMovaghatIdList.Count <= 0 || 
                _ButtonNo > InvoiceForm._SpeedInvoiceMovaghatIdList.Count)
            {
                toolTip1.RemoveAll();
                return;
            }

            int Id = InvoiceForm._SpeedInvoiceMovaghatIdList[_ButtonNo - 1];
            var theSpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(Id);
            if (theSpeedInvoiceDATA == null)
            {
                System.Windows.Forms.MessageBox.Show("اين فاكتور موجود نيست ");
                return;
            }

            Button theButton;

            switch (_ButtonNo)
            {
                case 1:
                    theButton = button_Movaghat1;
                    break;
                case 2:
                    theButton = button_Movaghat2;
                    break;
                case 3:
                    theButton = button_Movaghat3;
                    break;
                case 4:
                    theButton = button_Movaghat4;
                    break;
                case 5:
                    theButton = button_Movaghat5;
                    break;
                case 6:
                    theButton = button_Movaghat6;
                    break;
                case 7:
                    theButton = button_Movaghat7;
                    break;
                case 8:
                    theButton = button_Movaghat8;
                    break;
                case 9:
                    theButton = button_Movaghat9;
                    break;
                case 10:
                    theButton = button_Movaghat10;
                    break;
                case 11:
                    theButton = button_Movaghat11;
                    break;
                case 12:
                    theButton = button_Movaghat12;
                    break;
                case 13:
                    theButton = button_Movaghat13;
                    break;
                case 14:
                    theButton = button_Movaghat14;
                    break;
                case 15:
                    theButton = button_Movaghat15;
                    break;
                case 16:
                    theButton = button_Movaghat16;
                    break;
                case 17:
                    theButton = button_Movaghat17;
                    break;
                case 18:
                    theButton = button_Movaghat18;
                    break;
                case 19:
                    theButton = button_Movaghat19;
                    break;
                case 20:
                    theButton = button_Movaghat20;
                    break;
                case 21:
                    theButton = button_Movaghat21;
                    break;
                case 22:
                    theButton = button_Movaghat22;
                    break;
                case 23:
                    theButton = button_Movaghat23;
                    break;
                case 24:
                    theButton = button_Movaghat24;
                    break;
                case 25:
                    theButton = button_Movaghat25;
                    break;
                case 26:
                    theButton = button_Movaghat26;
                    break;
                case 27:
                    theButton = button_Movaghat27;
                    break;
                case 28:
                    theButton = button_Movaghat28;
                    break;
                case 29:
                    theButton = button_Movaghat29;
                    break;
                case 30:
                    theButton = button_Movaghat30;
                    break;
                case 31:
                    theButton = button_Movaghat31;
                    break;
                case 32:
                    theButton = button_Movaghat32;
                    break;
                case 33:
                    theButton = button_Movaghat33;
                    break;
                case 34:
                    theButton = button_Movaghat34;
                    break;
                case 35:
                    theButton = button_Movaghat35;
                    break;
                case 36:
                    theButton = button_Movaghat36;
                    break;
                case 37:
                    theButton = button_Movaghat37;
                    break;
                case 38:
                    theButton = button_Movaghat38;
                    break;
                case 39:
                    theButton = button_Movaghat39;
                    break;
                case 40:
                    theButton = button_Movaghat40;
                    break;
                case 41:
                    theButton = button_Movaghat41;
                    break;
                case 42:
                    theButton = button_Movaghat42;
                    break;
                case 43:
                    theButton = button_Movaghat43;
                    break;
                case 44:
                    theButton = button_Movaghat44;
                    break;
                case 45:
                    theButton = button_Movaghat45;
                    break;
                case 46:
                    theButton = button_Movaghat46;
                    break;
                case 47:
                    theButton = button_Movaghat47;
                    break;
                case 48:
                    theButton = button_Movaghat48;
                    break;
                case 49:
                    theButton = button_Movaghat49;
                    break;
                case 50:
                    theButton = button_Movaghat50;
                    break;
                case 51:
                    theButton = button_Movaghat51;
                    break;
                case 52:
                    theButton = button_Movaghat52;
                    break;
                case 53:
                    theButton = button_Movaghat53;
                    break;
                case 54:
                    theButton = button_Movaghat54;
                    break;
                case 55:
                    theButton = button_Movaghat55;
                    break;
                case 56:
                    theButton = button_Movaghat56;
                    break;
                case 57:
                    theButton = button_Movaghat57;
                    break;
                case 58:
                    theButton = button_Movaghat58;
                    break;
                case 59:
                    theButton = button_Movaghat59;
                    break;
                case 60:
                    theButton = button_Movaghat60;
                    break;
                case 61:
                    theButton = button_Movaghat61;
                    break;
                case 62:
                    theButton = button_Movaghat62;
                    break;
                case 63:
                    theButton = button_Movaghat63;
                    break;
                case 64:
                    theButton = button_Movaghat64;
                    break;
                case 65:
                    theButton = button_Movaghat65;
                    break;
                case 66:
                    theButton = button_Movaghat66;
                    break;
                case 67:
                    theButton = button_Movaghat67;
                    break;
                case 68:
                    theButton = button_Movaghat68;
                    break;
                case 69:
                    theButton = button_Movaghat69;
                    break;
                case 70:
                    theButton = button_Movaghat70;
                    break;
                case 71:
                    theButton = button_Movaghat71;
                    break;
                case 72:
                    theButton = button_Movaghat72;
                    break;
                case 73:
                    theButton = button_Movaghat73;
                    break;
                case 74:
                    theButton = button_Movaghat74;
                    break;
                case 75:
                    theButton = button_Movaghat75;
                    break;
                case 76:
                    theButton = button_Movaghat76;
                    break;
                case 77:
                    theButton = button_Movaghat77;
                    break;
                case 78:
                    theButton = button_Movaghat78;
                    break;
                case 79:
                    theButton = button_Movaghat79;
                    break;
                case 80:
                    theButton = button_Movaghat80;
                    break;
                case 81:
                    theButton = button_Movaghat81;
                    break;
                case 82:
                    theButton = button_Movaghat82;
                    break;
                case 83:
                    theButton = button_Movaghat83;
                    break;
                case 84:
                    theButton = button_Movaghat84;
                    break;
                case 85:
                    theButton = button_Movaghat85;
                    break;
                case 86:
                    theButton = button_Movaghat86;
                    break;
                case 87:
                    theButton = button_Movaghat87;
                    break;
                case 88:
                    theButton = button_Movaghat88;
                    break;
                case 89:
                    theButton = button_Movaghat89;
                    break;
                case 90:
                    theButton = button_Movaghat90;
                    break;
                case 91:
                    theButton = button_Movaghat91;
                    break;
                case 92:
                    theButton = button_Movaghat92;
                    break;
                case 93:
                    theButton = button_Movaghat93;
                    break;
                case 94:
                    theButton = button_Movaghat94;
                    break;
                case 95:
                    theButton = button_Movaghat95;
                    break;
                case 96:
                    theButton = button_Movaghat96;
                    break;
                case 97:
                    theButton = button_Movaghat97;
                    break;
                case 98:
                    theButton = button_Movaghat98;
                    break;
                case 99:
                    theButton = button_Movaghat99;
                    break;
                case 100:
                    theButton = button_Movaghat100;
                    break;

                default:
                    theButton = button_Movaghat1;
                    break;
            }

            if (theSpeedInvoiceDATA != null)
            {
                if (theSpeedInvoiceDATA.InvoiceType == 'S')
                {
                    toolTip1.SetToolTip(theButton,
                        "شماره فاکتور : " +
                        theSpeedInvoiceDATA.SpeedInvoiceId.ToString() +
                        "\n" +
                        theSpeedInvoiceDATA.theCustomer.FirstName + " " +
                        theSpeedInvoiceDATA.theCustomer.LastName + " " +
                        "\n" +
                        theSpeedInvoiceDATA.Description +
                        "\nمبلغ کل : " + m_CommonDA.FixedMyNumber(theSpeedInvoiceDATA.TotalPrice.ToString()));
                }
                else if (theSpeedInvoiceDATA.Outer_Order == false)
                {
                    toolTip1.SetToolTip(theButton,
                        "شماره فاکتور : " +
                        theSpeedInvoiceDATA.SpeedInvoiceId.ToString() +
                        "\n" +
                         theSpeedInvoiceDATA.TheLocation.LocationName + " : " +
                        theSpeedInvoiceDATA.DeskNumber.ToString() +
                        "\n" +
                        theSpeedInvoiceDATA.theCustomer.FirstName + " " +
                        theSpeedInvoiceDATA.theCustomer.LastName + " " +
                        "\n" +
                        theSpeedInvoiceDATA.Description +
                        "\nمبلغ کل : " + m_CommonDA.FixedMyNumber(theSpeedInvoiceDATA.TotalPrice.ToString()));
                }
                else
                {
                    toolTip1.SetToolTip(theButton,
                        "شماره فاکتور : " +
                        theSpeedInvoiceDATA.SpeedInvoiceId.ToString() +
                        "\n" +
                        " اوتـی " +
                        "\n" +
                        theSpeedInvoiceDATA.Description +
                        "\n " +
                        theSpeedInvoiceDATA.theCustomer.FirstName + " " +
                        theSpeedInvoiceDATA.theCustomer.LastName +
                        "\nمبلغ کل : " + m_CommonDA.FixedMyNumber(theSpeedInvoiceDATA.TotalPrice.ToString()));
                }
            }
        }

        private void button_Movaghat1_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(1);
        }


        private void button_Movaghat2_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(2);
        }

        private void button_Movaghat3_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(3);
        }

        private void button_Movaghat4_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(4);
        }

        private void button_Movaghat5_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(5);
        }

        private void button_Movaghat6_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(6);
        }


        private void button_Movaghat7_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(7);
        }

        private void button_Movaghat8_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(8);
        }

        private void button_Movaghat9_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(9);
        }

        private void button_Movaghat10_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(10);
        }

        private void button_Movaghat11_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(11);
        }


        private void button_Movaghat12_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(12);
        }

        private void button_Movaghat13_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(13);
        }

        private void button_Movaghat14_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(14);
        }

        private void button_Movaghat15_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(15);
        }

        private void button_Movaghat16_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(16);
        }

        private void button_Movaghat17_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(17);
        }


        private void button_Movaghat18_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(18);
        }

        private void button_Movaghat19_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(19);
        }

        private void button_Movaghat20_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(20);
        }

        private void button_Movaghat21_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(21);
        }


        private void button_Movaghat22_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(22);
        }

        private void button_Movaghat23_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(23);
        }

        private void button_Movaghat24_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(24);
        }
        private void button_Movaghat25_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(25);
        }

        private void button_Movaghat26_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(26);
        }


        private void button_Movaghat27_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(27);
        }

        private void button_Movaghat28_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(28);
        }

        private void button_Movaghat29_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(29);
        }


        private void button_Movaghat30_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(30);
        }

        private void button_Movaghat31_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(31);
        }

        private void button_Movaghat32_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(32);
        }

        private void button_Movaghat33_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(33);
        }

        private void button_Movaghat34_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(34);
        }


        private void button_Movaghat35_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(35);
        }

        private void button_Movaghat36_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(36);
        }

        private void button_Movaghat37_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(37);
        }

        private void button_Movaghat38_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(38);
        }

        private void button_Movaghat39_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(39);
        }

        private void button_Movaghat40_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(40);
        }

        private void button_Movaghat41_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(41);
        }

        private void button_Movaghat42_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(42);
        }

        private void button_Movaghat43_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(43);
        }

        private void button_Movaghat44_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(44);
        }


        private void button_Movaghat45_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(45);
        }

        private void button_Movaghat46_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(46);
        }

        private void button_Movaghat47_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(47);
        }

        private void button_Movaghat48_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(48);
        }

        private void button_Movaghat49_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(49);
        }

        private void button_Movaghat50_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(50);
        }

        private void button_Movaghat51_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(51);
        }

        private void button_Movaghat52_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(52);
        }

        private void button_Movaghat53_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(53);
        }

        private void button_Movaghat54_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(54);
        }

        private void button_Movaghat55_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(55);
        }

        private void button_Movaghat56_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(56);
        }

        private void button_Movaghat57_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(57);
        }

        private void button_Movaghat58_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(58);
        }

        private void button_Movaghat59_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(59);
        }

        private void button_Movaghat60_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(60);
        }


        private void button_Movaghat61_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(61);
        }

        private void button_Movaghat62_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(62);
        }

        private void button_Movaghat63_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(63);
        }

        private void button_Movaghat64_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(64);
        }

        private void button_Movaghat65_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(65);
        }

        private void button_Movaghat66_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(66);
        }

        private void button_Movaghat67_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(67);
        }

        private void button_Movaghat68_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(68);
        }

        private void button_Movaghat69_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(69);
        }

        private void button_Movaghat70_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(70);
        }


        private void button_Movaghat71_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(71);
        }

        private void button_Movaghat72_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(72);
        }

        private void button_Movaghat73_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(73);
        }

        private void button_Movaghat74_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(74);
        }

        private void button_Movaghat75_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(75);
        }

        private void button_Movaghat76_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(76);
        }

        private void button_Movaghat77_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(77);
        }

        private void button_Movaghat78_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(78);
        }

        private void button_Movaghat79_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(79);
        }

        private void button_Movaghat80_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(80);
        }


        private void button_Movaghat81_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(81);
        }

        private void button_Movaghat82_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(82);
        }

        private void button_Movaghat83_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(83);
        }

        private void button_Movaghat84_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(84);
        }

        private void button_Movaghat85_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(85);
        }

        private void button_Movaghat86_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(86);
        }


        private void button_Movaghat87_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(87);
        }

        private void button_Movaghat88_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(88);
        }

        private void button_Movaghat89_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(89);
        }

        private void button_Movaghat90_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(90);
        }

        private void button_Movaghat91_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(91);
        }

        private void button_Movaghat92_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(92);
        }

        private void button_Movaghat93_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(93);
        }

        private void button_Movaghat94_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(94);
        }

        private void button_Movaghat95_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(95);
        }

        private void button_Movaghat96_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(96);
        }


        private void button_Movaghat97_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(97);
        }

        private void button_Movaghat98_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(98);
        }

        private void button_Movaghat99_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(99);
        }

        private void button_Movaghat100_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(100);
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
