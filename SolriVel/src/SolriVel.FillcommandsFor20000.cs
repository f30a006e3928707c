/*
 * Fills the commandsFor20000 table, which is indexed by NewProtocolCommandNumber values, with one
 * Command entry per supported command. Each entry holds the command number sent, the payload and
 * full packet lengths of the request, the expected reply number and lengths, and a specialDelay
 * value. The method first puts a fresh Command into slots 1 to 82 and then sets fields on the
 * slots it names. Slots it never names keep the default field values of a new Command. Calling it
 * again replaces every object in slots 1 to 82, so any values held in those earlier objects are
 * lost.
 */
#region Using Directives

using System;
using System.IO.Ports;

#endregion Using Directives

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Across every entry set here, packLen is always commandLen + 4 and ackPackLen is always
        /// ackLen + 4, and ackNo always equals commandNo. Keep both sums in step when a length
        /// changes. For example, a payload of 3 needs packLen 7 and a reply of 1 needs ackPackLen
        /// 5. The field writes below index through Convert.ToInt32 of an enum member, so each
        /// member used must convert to an index between 1 and 82 or the write lands on a slot this
        /// loop did not create.
        /// </summary>
        private void FillcommandsFor20000()
        {
            // Creates a new Command for indexes 1 through 82 inclusive, so commandsFor20000 must
            // have at least 83 elements or this loop throws IndexOutOfRangeException. Index 0 is
            // not touched here and keeps whatever it held before. Because each slot gets a
            // separate object, the field writes below change only the entry they index.
            for (int commandIndex20000 = 1; commandIndex20000 <= 82; commandIndex20000++) commandsFor20000[commandIndex20000] = new Command();

            // SetClock sends commandNo 1 with a payload of 3, so packLen is 3 + 4 = 7. Its reply
            // is 1 long, so ackPackLen is 1 + 4 = 5. It uses specialDelay 100 where the read
            // commands below use 30.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetClock)].commandNo = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetClock)].commandLen = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetClock)].packLen = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetClock)].ackNo = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetClock)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetClock)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetClock)].specialDelay = 100;

            // SetDate carries a payload of 5, which gives packLen 5 + 4 = 9. Its reply matches
            // SetClock's 1-long reply with ackPackLen 5, and it also uses specialDelay 100.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDate)].commandNo = 2;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDate)].commandLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDate)].packLen = 9;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDate)].ackNo = 2;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDate)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDate)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDate)].specialDelay = 100;

            // The SetDateClock payload of 8 equals SetClock's 3 plus SetDate's 5, and packLen is 8
            // + 4 = 12. These same values are written to this slot again further down, and the
            // last write wins, so any change has to be made in every block that names
            // _PCCmd_SetDateClock.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandLen = 8;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].packLen = 12;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].specialDelay = 100;

            // GetClock has commandLen 0, so its request is a bare 4-long packet. Its reply length
            // of 3 equals SetClock's payload length, which gives ackPackLen 3 + 4 = 7. Later
            // blocks write these exact values to this slot again, so every one of them must be
            // changed together.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackLen = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackPackLen = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].specialDelay = 30;

            // GetDate sends a payload of 1 (packLen 5), unlike GetClock's empty request. Its reply
            // is 6 long, so ackPackLen is 6 + 4 = 10.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDate)].commandNo = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDate)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDate)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDate)].ackNo = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDate)].ackLen = 6;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDate)].ackPackLen = 10;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDate)].specialDelay = 30;

            // GetDateClock also sends a 1-long payload. Its reply of 9 gives ackPackLen 9 + 4 =
            // 13, the largest reply among the clock and date reads.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDateClock)].commandNo = 6;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDateClock)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDateClock)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDateClock)].ackNo = 6;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDateClock)].ackLen = 9;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDateClock)].ackPackLen = 13;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetDateClock)].specialDelay = 30;

            // GetWeight sends an empty request (packLen 4) and expects a reply of 4, so ackPackLen
            // is 8.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetWeight)].commandNo = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetWeight)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetWeight)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetWeight)].ackNo = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetWeight)].ackLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetWeight)].ackPackLen = 8;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetWeight)].specialDelay = 30;

            // SendKey has a 1-long payload and a 1-long reply, so both packLen and ackPackLen are
            // 5. Its specialDelay is 30.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendKey)].commandNo = 8;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendKey)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendKey)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendKey)].ackNo = 8;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendKey)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendKey)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendKey)].specialDelay = 30;

            // commandNo values are not contiguous: this entry uses 12 right after SendKey's 8. The
            // wire number therefore cannot be derived from the order of the blocks or from the
            // table index, and has to be set per entry.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetFirmwareVersion)].commandNo = 12;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetFirmwareVersion)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetFirmwareVersion)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetFirmwareVersion)].ackNo = 12;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetFirmwareVersion)].ackLen = 2;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetFirmwareVersion)].ackPackLen = 6;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetFirmwareVersion)].specialDelay = 30;

            // GetScaleModel uses the same shape as GetFirmwareVersion: an empty request of packLen
            // 4 and a reply of 2 with ackPackLen 6. Only the number differs, 13 here.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleModel)].commandNo = 13;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleModel)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleModel)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleModel)].ackNo = 13;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleModel)].ackLen = 2;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleModel)].ackPackLen = 6;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleModel)].specialDelay = 30;

            // GetScaleCapacity also sends an empty request, but its reply is only 1 long, which
            // gives ackPackLen 5.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleCapacity)].commandNo = 14;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleCapacity)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleCapacity)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleCapacity)].ackNo = 14;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleCapacity)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleCapacity)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetScaleCapacity)].specialDelay = 30;

            // GetSerialNumber expects a 12-long reply, so ackPackLen is 12 + 4 = 16. Numbering
            // goes from 15 here to 17 in the next entry.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetSerialNumber)].commandNo = 15;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetSerialNumber)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetSerialNumber)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetSerialNumber)].ackNo = 15;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetSerialNumber)].ackLen = 12;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetSerialNumber)].ackPackLen = 16;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetSerialNumber)].specialDelay = 30;

            // GetShopName sends an empty request and expects a reply of 48, so ackPackLen is 52.
            // That reply length equals the payload length that SetShopName sends below.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetShopName)].commandNo = 17;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetShopName)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetShopName)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetShopName)].ackNo = 17;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetShopName)].ackLen = 48;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetShopName)].ackPackLen = 52;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetShopName)].specialDelay = 30;

            // SetShopName sends a payload of 48 (packLen 52) and expects a 1-long reply. It uses
            // specialDelay 30, while SetClock, SetDate, SetDateClock, SetCurrency and the idle
            // setters use 100.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetShopName)].commandNo = 18;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetShopName)].commandLen = 48;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetShopName)].packLen = 52;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetShopName)].ackNo = 18;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetShopName)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetShopName)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetShopName)].specialDelay = 30;

            // SetCurrency has commandNo 25, with a 1-long payload and a 1-long reply, and
            // specialDelay 100.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetCurrency)].commandNo = 25;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetCurrency)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetCurrency)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetCurrency)].ackNo = 25;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetCurrency)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetCurrency)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetCurrency)].specialDelay = 100;

            // GetIdleText has the longest reply in the table, 196, so ackPackLen is 196 + 4 = 200.
            // The empty request keeps packLen at 4.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetIdleText)].commandNo = 26;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetIdleText)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetIdleText)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetIdleText)].ackNo = 26;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetIdleText)].ackLen = 196;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetIdleText)].ackPackLen = 200;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetIdleText)].specialDelay = 30;

            // SetIdleText sends the same 196 length that GetIdleText returns, which gives packLen
            // 200. Its reply is the usual 1 long with ackPackLen 5, and it uses specialDelay 100.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleText)].commandNo = 27;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleText)].commandLen = 196;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleText)].packLen = 200;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleText)].ackNo = 27;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleText)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleText)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleText)].specialDelay = 100;

            // SetIdleTime starts a run of four idle settings, numbered 28 through 31, that share
            // one shape: payload 1, packLen 5, reply 1, ackPackLen 5 and specialDelay 100.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTime)].commandNo = 28;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTime)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTime)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTime)].ackNo = 28;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTime)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTime)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTime)].specialDelay = 100;

            // SetIdleMode is number 29 and follows the same 1/5/1/5/100 pattern as SetIdleTime.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleMode)].commandNo = 29;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleMode)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleMode)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleMode)].ackNo = 29;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleMode)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleMode)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleMode)].specialDelay = 100;

            // SetIdleTextSpeed is number 30 and uses the same pattern.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextSpeed)].commandNo = 30;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextSpeed)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextSpeed)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextSpeed)].ackNo = 30;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextSpeed)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextSpeed)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextSpeed)].specialDelay = 100;

            // SetIdleTextDisplayType, number 31, closes the run of idle settings with the same
            // lengths and delay.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextDisplayType)].commandNo = 31;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextDisplayType)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextDisplayType)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextDisplayType)].ackNo = 31;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextDisplayType)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextDisplayType)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetIdleTextDisplayType)].specialDelay = 100;

            // SendWeightDataToPC, number 32, has the same lengths as the idle setters but
            // specialDelay 30 instead of 100.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendWeightDataToPC)].commandNo = 32;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendWeightDataToPC)].commandLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendWeightDataToPC)].packLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendWeightDataToPC)].ackNo = 32;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendWeightDataToPC)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendWeightDataToPC)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SendWeightDataToPC)].specialDelay = 30;

            // This block writes the same GetClock values that were set earlier. A later write to a
            // field replaces any earlier one, so the table ends with the values of the last
            // GetClock block in this method.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackLen = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackPackLen = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].specialDelay = 30;

            // This block repeats the SetDateClock values (3, 8, 12, 3, 1, 5, 100). Changing the
            // first SetDateClock block alone would be undone here.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandLen = 8;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].packLen = 12;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].specialDelay = 100;

            // This is another GetClock block with the same values (4, 0, 4, 4, 3, 7, 30). It
            // overwrites the slot with identical data.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackLen = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackPackLen = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].specialDelay = 30;

            // The SetDateClock slot receives the same seven values again, and the result does not
            // change as long as they stay identical.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandLen = 8;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].packLen = 12;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].specialDelay = 100;

            // GetClock is written once more. The packLen 4 and ackPackLen 7 still follow the rule
            // of length + 4.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackLen = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackPackLen = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].specialDelay = 30;

            // SetDateClock is written again with commandLen 8 and packLen 12, which keeps the rule
            // of length + 4.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandLen = 8;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].packLen = 12;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].specialDelay = 100;

            // This GetClock write repeats the earlier values, so the entry keeps its reply length
            // of 3.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackLen = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackPackLen = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].specialDelay = 30;

            // This is the last SetDateClock block. Its values are the ones left in the table when
            // the method returns.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].commandLen = 8;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].packLen = 12;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackNo = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackLen = 1;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].ackPackLen = 5;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_SetDateClock)].specialDelay = 100;

            // This is the last GetClock block and the final write in the method. The values here
            // are what later readers of this slot see.
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].commandLen = 0;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].packLen = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackNo = 4;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackLen = 3;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].ackPackLen = 7;
            commandsFor20000[Convert.ToInt32(NewProtocolCommandNumber._PCCmd_GetClock)].specialDelay = 30;
        }
    }
}
