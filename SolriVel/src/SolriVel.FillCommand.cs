/*
 * Fills the shared commands array with one Command entry per slot, and each entry holds a set of
 * integer settings. All 50 slots first get a fresh default Command, then selected slots are
 * overwritten field by field with fixed values. Slots that are never assigned, such as 0, 3, 6, 9
 * and 12, stay as default Command objects rather than null. Slot 39's delay is worked out from
 * WaitingAck at the moment this runs, so the call must come after WaitingAck holds the wanted
 * value.
 */
using System;

namespace SolriVel
{
	public partial class SolriVel
	{
        /// <summary>
        /// The commands array must have at least 50 elements, or the first loop throws
        /// IndexOutOfRangeException. Calling this again replaces every slot with a new object, so
        /// references to the old entries no longer match the table.
        /// </summary>
        private void FillCommand()
        {
            // Indexes 0 to 49 each get their own new Command, so every later assignment below
            // writes to a non-null object.
            for (int c = 0; c < 50; c++) commands[c] = new Command();

            //sendText (1 string 20)
            commands[1].commandNo = 1;
            // In most entries packLen is larger than commandLen. Here it is 3 against 10, and in
            // the read-style entries it is 0 against 5.
            commands[1].commandLen = 3;
            commands[1].packLen = 10;
            // 0xAA (170) is the ackNo shared by many entries. The others mostly use commandNo + 1,
            // for example 2→3, 5→6, 8→9, 11→12 and 15→16.
            commands[1].ackNo = 0xAA;
            commands[1].ackLen = 0;
            commands[1].ackPackLen = 5;
            commands[1].specialDelay = 100;
            //getLastMessage
            commands[2].commandNo = 2;
            commands[2].commandLen = 0;
            commands[2].packLen = 5;
            commands[2].ackNo = 3;
            commands[2].ackLen = 0;
            commands[2].ackPackLen = 10;
            commands[2].specialDelay = 30;
            //sendIntermediatePlans=resendMsg2
            commands[4].commandNo = 4;
            commands[4].commandLen = 6;
            commands[4].packLen = 15;
            commands[4].ackNo = 0xAA;
            commands[4].ackLen = 0;
            commands[4].ackPackLen = 5;
            commands[4].specialDelay = 60;
            //getIntermediatePlus=getLastMessage2
            commands[5].commandNo = 5;
            commands[5].commandLen = 0;
            commands[5].packLen = 5;
            commands[5].ackNo = 6;
            commands[5].ackLen = 0;
            commands[5].ackPackLen = 15;
            commands[5].specialDelay = 30;
            //sendBgImage
            commands[7].commandNo = 7;
            // This entry's packLen of 125 equals the ackPackLen of entry 8 below. With a delay of
            // 3000, it has one of the largest fixed delays in the table.
            commands[7].commandLen = 96;
            commands[7].packLen = 125;
            commands[7].ackNo = 0xAA;
            commands[7].ackLen = 0;
            commands[7].ackPackLen = 5;
            commands[7].specialDelay = 3000;
            //getBgImage
            commands[8].commandNo = 8;
            commands[8].commandLen = 0;
            commands[8].packLen = 5;
            commands[8].ackNo = 9;
            commands[8].ackLen = 0;
            commands[8].ackPackLen = 125;
            commands[8].specialDelay = 500;
            //setZeroWeight
            commands[10].commandNo = 10;
            commands[10].commandLen = 2;
            commands[10].packLen = 5;
            commands[10].ackNo = 0xAA;
            commands[10].ackLen = 0;
            commands[10].ackPackLen = 5;
            commands[10].specialDelay = 100;
            //RequestWeight
            commands[11].commandNo = 11;
            commands[11].commandLen = 0;
            commands[11].packLen = 5;
            commands[11].ackNo = 12;
            commands[11].ackLen = 0;
            commands[11].ackPackLen = 10;
            commands[11].specialDelay = 40;
            // Entries 13 and 14 have no label. Their settings match except for commandNo, and both
            // expect ackNo 0xAA with a delay of 50.
            commands[13].commandNo = 13;
            commands[13].commandLen = 0;
            commands[13].packLen = 5;
            commands[13].ackNo = 0xAA;
            commands[13].ackLen = 0;
            commands[13].ackPackLen = 5;
            commands[13].specialDelay = 50;
            commands[14].commandNo = 14;
            commands[14].commandLen = 0;
            commands[14].packLen = 5;
            commands[14].ackNo = 0xAA;
            commands[14].ackLen = 0;
            commands[14].ackPackLen = 5;
            commands[14].specialDelay = 50;
            //requestModel
            commands[15].commandNo = 15;
            commands[15].commandLen = 0;
            commands[15].packLen = 5;
            commands[15].ackNo = 16;
            // ackLen is non-zero here (11, within an ackPackLen of 20), while most entries leave
            // it at 0.
            commands[15].ackLen = 11;
            commands[15].ackPackLen = 20;
            commands[15].specialDelay = 100;
            //setPartNumber
            commands[17].commandNo = 17;
            commands[17].commandLen = 11;
            commands[17].packLen = 15;
            commands[17].ackNo = 0xAA;
            commands[17].ackLen = 0;
            commands[17].ackPackLen = 5;
            commands[17].specialDelay = 200;
            //setProdTitle
            commands[18].commandNo = 18;
            commands[18].commandLen = 5;
            commands[18].packLen = 10;
            commands[18].ackNo = 0xAA;
            commands[18].ackLen = 0;
            commands[18].ackPackLen = 5;
            commands[18].specialDelay = 100;
            //requestEncSetting
            commands[19].commandNo = 19;
            commands[19].commandLen = 2;
            commands[19].packLen = 10;
            commands[19].ackNo = 0xAA;
            // This entry expects ackNo 0xAA but still sets ackLen 10. Slots 47 and 48 repeat this
            // same combination.
            commands[19].ackLen = 10;
            commands[19].ackPackLen = 20;
            commands[19].specialDelay = 1000;
            commands[21].commandNo = 21;
            commands[21].commandLen = 35;
            commands[21].packLen = 30;
            commands[21].ackNo = 0xAA;
            commands[21].ackLen = 0;
            commands[21].ackPackLen = 5;
            commands[21].specialDelay = 500;
            commands[22].commandNo = 22;
            commands[22].commandLen = 2;
            commands[22].packLen = 5;
            commands[22].ackNo = 23;
            commands[22].ackLen = 0;
            commands[22].ackPackLen = 40;
            commands[22].specialDelay = 70;
            commands[24].commandNo = 24;
            commands[24].commandLen = 0;
            commands[24].packLen = 5;
            commands[24].ackNo = 25;
            commands[24].ackLen = 0;
            commands[24].ackPackLen = 30;
            commands[24].specialDelay = 70;
            commands[26].commandNo = 26;
            commands[26].commandLen = 2;
            commands[26].packLen = 5;
            commands[26].ackNo = 0xAA;
            commands[26].ackLen = 0;
            commands[26].ackPackLen = 5;
            commands[26].specialDelay = 50;
            //setAutoWeight
            commands[27].commandNo = 27;
            commands[27].commandLen = 1;
            commands[27].packLen = 5;
            commands[27].ackNo = 0xAA;
            commands[27].ackLen = 0;
            commands[27].ackPackLen = 5;
            commands[27].specialDelay = 20;
            commands[28].commandNo = 28;
            commands[28].commandLen = 0;
            // From entry 28 onward, several entries (28, 31, 32, 33, 35, 37, 39) set packLen to 0
            // while keeping commandLen 0.
            commands[28].packLen = 0;
            commands[28].ackNo = 29;
            commands[28].ackLen = 0;
            commands[28].ackPackLen = 15;
            commands[28].specialDelay = 500;
            commands[30].commandNo = 30;
            commands[30].commandLen = 1;
            commands[30].packLen = 5;
            commands[30].ackNo = 0xAA;
            commands[30].ackLen = 0;
            commands[30].ackPackLen = 5;
            commands[30].specialDelay = 10;
            commands[31].commandNo = 31;
            commands[31].commandLen = 0;
            commands[31].packLen = 0;
            commands[31].ackNo = 0xAA;
            commands[31].ackLen = 0;
            commands[31].ackPackLen = 5;
            // 41000 is the largest specialDelay set anywhere in this method. The next largest is
            // 3000, for entry 7.
            commands[31].specialDelay = 41000;
            commands[32].commandNo = 32;
            commands[32].commandLen = 0;
            commands[32].packLen = 0;
            commands[32].ackNo = 0xAA;
            commands[32].ackLen = 0;
            commands[32].ackPackLen = 5;
            commands[32].specialDelay = 560;
            commands[33].commandNo = 33;
            commands[33].commandLen = 0;
            commands[33].packLen = 0;
            commands[33].ackNo = 34;
            commands[33].ackLen = 0;
            commands[33].ackPackLen = 10;
            commands[33].specialDelay = 50;
            commands[35].commandNo = 35;
            commands[35].commandLen = 0;
            commands[35].packLen = 0;
            commands[35].ackNo = 36;
            commands[35].ackLen = 0;
            commands[35].ackPackLen = 10;
            commands[35].specialDelay = 40;
            commands[37].commandNo = 37;
            commands[37].commandLen = 0;
            commands[37].packLen = 0;
            commands[37].ackNo = 38;
            commands[37].ackLen = 0;
            commands[37].ackPackLen = 15;
            commands[37].specialDelay = 60;
            commands[39].commandNo = 39;
            commands[39].commandLen = 0;
            commands[39].packLen = 0;
            // Entry 39 uses its own number, 39, as ackNo, and entry 44 does the same. Its
            // ackPackLen of 130 is the largest in the table after entry 44's 240.
            commands[39].ackNo = 39;
            commands[39].ackLen = 0;
            commands[39].ackPackLen = 130;
            // Convert.ToByte turns WaitingAck into a byte and throws if the value is outside 0–255
            // or cannot be converted. A value of 2, for example, gives 130 * 2 = 260. The product
            // is computed once here, so a later change to WaitingAck does not update this entry.
            commands[39].specialDelay = 130 * Convert.ToByte(WaitingAck);

            //setOnOffMode
            commands[41].commandNo = 41;
            commands[41].commandLen = 1;
            commands[41].packLen = 5;
            commands[41].ackNo = 0xAA;
            commands[41].ackLen = 0;
            commands[41].ackPackLen = 5;
            commands[41].specialDelay = 10;
            //readDeviceStatus
            commands[42].commandNo = 42;
            commands[42].commandLen = 1;
            commands[42].packLen = 5;
            commands[42].ackNo = 0xAA;
            // For entries 42 and 43, ackLen (20) is larger than ackPackLen (5). This is the
            // reverse of entries 15, 19 and 44, where ackLen fits inside ackPackLen.
            commands[42].ackLen = 20;
            commands[42].ackPackLen = 5;
            commands[42].specialDelay = 2000;
            //setPower
            commands[43].commandNo = 43;
            // packLen 60 against commandLen 48 is a gap of 12. Entry 1 (3 and 10) and entry 17 (11
            // and 15) show other gaps.
            commands[43].commandLen = 48;
            commands[43].packLen = 60;
            commands[43].ackNo = 0xAA;
            commands[43].ackLen = 20;
            commands[43].ackPackLen = 5;
            commands[43].specialDelay = 10;
            //dcuBoot
            commands[44].commandNo = 44;
            commands[44].commandLen = 2;
            commands[44].packLen = 5;
            commands[44].ackNo = 44;
            // ackLen 200 within an ackPackLen of 240 is the largest acknowledgement pair set here,
            // paired with a delay of 2400.
            commands[44].ackLen = 200;
            commands[44].ackPackLen = 240;
            commands[44].specialDelay = 2400;
            //getImageStatus
            commands[45].commandNo = 45;
            commands[45].commandLen = 0;
            commands[45].packLen = 5;
            commands[45].ackNo = 46;
            commands[45].ackLen = 0;
            commands[45].ackPackLen = 10;
            commands[45].specialDelay = 40;
            //requestEncSetting
            commands[47].commandNo = 19;
            // Slot 47 holds commandNo 19 rather than 47, so its slot index and commandNo differ.
            // It copies slot 19's settings but doubles the delay from 1000 to 2000. A search of
            // the table by commandNo 19 would therefore match slots 19, 47 and 48.
            commands[47].commandLen = 2;
            commands[47].packLen = 10;
            commands[47].ackNo = 0xAA;
            commands[47].ackLen = 10;
            commands[47].ackPackLen = 20;
            commands[47].specialDelay = 2000;
            //requestEncSetting
            commands[48].commandNo = 19;
            // Slot 48 repeats slot 47 exactly, including commandNo 19 and the 2000 delay.
            commands[48].commandLen = 2;
            commands[48].packLen = 10;
            commands[48].ackNo = 0xAA;
            commands[48].ackLen = 10;
            commands[48].ackPackLen = 20;
            commands[48].specialDelay = 2000;
        }
	}
}
