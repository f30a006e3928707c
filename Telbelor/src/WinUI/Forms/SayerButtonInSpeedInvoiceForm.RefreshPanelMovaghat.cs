/*
 * Shows the invoice rows the current user may see on a fixed grid of one hundred numbered buttons,
 * each paired with its own delete button. The single method reads the flags on
 * HomePage.CurrentUser_Data and the cashier combo box, asks SpeedInvoiceDA for matching
 * SpeedInvoiceDTO rows sorted by location and desk, and keeps them in the form field
 * _MovaghatSpeed. It then rebuilds the id list reached through InvoiceForm from those same rows,
 * so that list's positions line up with button positions. Every button is blanked before any is
 * painted, and the rows, the ids and the buttons share one index that holds only while these steps
 * keep their order.
 */
using Telbelor.Model.DTO;
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model;
using System.Collections.Generic;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class SayerButtonInSpeedInvoiceForm : BaseForm1
    {


        /// <summary>
        /// Rebuilds all one hundred order buttons from the database each time it runs. The steps
        /// run in a fixed order: build the filter, load the rows, copy their ids into the shared id
        /// list, blank every button, then paint one button per row. Row i of the result drives
        /// button_Movaghat(i+1), its partner button_DelMovaghat(i+1) and entry i of the shared id
        /// list. These three stay aligned only while the load, the id copy and the paint loop all
        /// walk the same list in the same order. With three rows, buttons 1 to 3 turn yellow,
        /// buttons 4 to 100 stay white, and the id list holds exactly three ids.
        /// </summary>
        private void RefreshPanelMovaghat()
        {
            // A new data-access object is created on every refresh, so nothing from an earlier
            // query is carried over through this field.
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
            // Every branch below assigns a complete clause to this variable, so it is never left
            // empty when the query runs.
            string where = "";
            // This list is replaced by the query result further down. The id list and the buttons
            // are rebuilt only from what the query returns, never from this empty list.
            _MovaghatSpeed = new List<SpeedInvoiceDTO>();

            // The current user's flags are read on every refresh, so a change of user takes effect
            // the next time this runs. If either flag is true, the user can look at other
            // cashiers' orders through the combo box. Otherwise the query is pinned to the user's
            // own UserId. The InvoiceType and StatusId conditions are the same in all three
            // clauses. If one clause is changed without the others, the filtered, unfiltered and
            // own-orders views show different kinds of rows.
            if ((HomePage.CurrentUser_Data.SuperVisor == true )|| (HomePage.CurrentUser_Data.UserMiani==true))
            {
                // A selected value of 0 means no cashier filter. Convert.ToInt32 returns 0 for a
                // null value, so an empty selection also takes the unfiltered branch. A selected
                // value that is not numeric throws FormatException here, before any button or the
                // id list is touched. Example: value 5 gives a clause with UserId=5, and value 0
                // lists the matching orders of every user.
                if (Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) != 0)
                {
                    where = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='D')  AND (dbo.SpeedInvoice.StatusId = 2)";
                }
                else
                {
                    where = " where  (dbo.SpeedInvoice.InvoiceType='D')  AND (dbo.SpeedInvoice.StatusId = 2)";
                }
            }
            else
            {
                // Users without either flag never get the cashier picker. This method only hides
                // the label and combo box and never makes them visible again.
                label_UseMovaghat.Visible = false;
                // While the combo box is hidden its SelectedValue is not read. The clause below
                // filters by the logged-in UserId instead.
                comboBox_UserForMovaghat.Visible = false;
                where = " where (dbo.SpeedInvoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='D')  AND (dbo.SpeedInvoice.StatusId = 2) ";
            }


            // The ORDER BY is appended after the filter, so each filter clause must end with a
            // condition and must not carry its own ORDER BY. The leading spaces in both pieces
            // keep the joined text from running two words together. Sorting by LocationId and then
            // DeskNumber decides which row lands on which button. Example: rows at location 1 desk
            // 3, location 2 desk 1 and location 1 desk 8 fill button 1 with location 1 desk 3,
            // button 2 with location 1 desk 8 and button 3 with location 2 desk 1. Two orders with
            // the same location and desk have no further sort key, so their relative button
            // positions can swap between refreshes.
            _MovaghatSpeed = m_SpeedInvoiceDA.FindDTO(where + " ORDER BY dbo.SpeedInvoice.LocationId,dbo.SpeedInvoice.DeskNumber ");
            // The shared id list is cleared before it is refilled. Otherwise ids of orders that
            // left the result since the last refresh would stay behind and shift the index match
            // with the buttons. Index i in this list and row i in the paint loop below refer to
            // the same order.
            InvoiceForm._SpeedInvoiceMovaghatIdList.Clear();
            // Every row is copied, including any past the hundredth, so the id list can be longer
            // than the number of painted buttons. With 120 rows the list holds 120 ids while only
            // buttons 1 to 100 show orders.
            for (int i = 0; i < _MovaghatSpeed.Count; i++)
            {
                // Ids are added in query order, which is the same order the buttons are filled in.
                InvoiceForm._SpeedInvoiceMovaghatIdList.Add(_MovaghatSpeed[i].SpeedInvoiceId);
            }




            // All one hundred slots are blanked before painting. This stops a button that held an
            // order at the last refresh from keeping its yellow color, its text or its delete
            // button once that order is gone. The reset must run before the paint loop; if it ran
            // after, every button would end up white and empty. Example: five orders last time and
            // three now means buttons 4 and 5 are cleared here, and the loop does not touch them
            // again.
            button_Movaghat1.BackColor = Color.White;
            // Each delete button is hidden together with its order button. A delete button is
            // therefore visible only beside a slot that the paint loop filled in this call.
            button_DelMovaghat1.Visible = false;
            // The empty text leaves a free slot without a label. Only the paint loop puts location
            // and desk text back.
            button_Movaghat1.Text = "";

            // The blanking starts only after the query has returned and the id list has been
            // rebuilt. If FindDTO throws, control leaves the method before this point, so every
            // button keeps the color, text and delete button of the previous refresh and the id
            // list still holds the previous ids, while _MovaghatSpeed is left as the empty list
            // created at the start.
            button_Movaghat2.BackColor = Color.White;
            // Slot 2's delete button is hidden even when a second row exists. The paint loop shows
            // it again later in this same call, so a slot that stays occupied ends the call with
            // its delete button visible as before.
            button_DelMovaghat2.Visible = false;
            button_Movaghat2.Text = "";

            // Only three things are reset per slot: the order button's BackColor and Text and the
            // delete button's Visible flag. Enabled, Font, Tag and the order button's own Visible
            // flag are never touched here, so they keep whatever values they held before this
            // method ran.
            button_Movaghat3.BackColor = Color.White;
            button_DelMovaghat3.Visible = false;
            button_Movaghat3.Text = "";

            // Example for slot 4: the previous refresh showed four rows and this one finds three.
            // The loop stops after index 2, so this block is the only code in the call that turns
            // button 4 white, empties its text and hides its delete button.
            button_Movaghat4.BackColor = Color.White;
            button_DelMovaghat4.Visible = false;
            button_Movaghat4.Text = "";

            // The full reset runs on every refresh regardless of the row count. An empty result
            // and a full hundred rows both pass through all hundred blocks, so the work done here
            // is fixed at three hundred property writes.
            button_Movaghat5.BackColor = Color.White;
            button_DelMovaghat5.Visible = false;
            button_Movaghat5.Text = "";

            // Each block must write all three properties. A block that skipped its Text line would
            // leave an earlier location and desk on a white button whenever that slot goes
            // unfilled.
            button_Movaghat6.BackColor = Color.White;
            button_DelMovaghat6.Visible = false;
            button_Movaghat6.Text = "";

            // Positions come only from the sort, not from which row a button showed before. If a
            // new row sorts earlier, the row that was on button 7 moves to button 8, and button 7
            // shows the new seventh row.
            button_Movaghat7.BackColor = Color.White;
            button_DelMovaghat7.Visible = false;
            button_Movaghat7.Text = "";

            // An empty Text also removes the fixed marker line that an Outer_Order row may have
            // put on this button, so a free slot never keeps the marker.
            button_Movaghat8.BackColor = Color.White;
            button_DelMovaghat8.Visible = false;
            button_Movaghat8.Text = "";

            // The color is set to Color.White outright rather than restored from a saved value, so
            // after any refresh every free slot is white, whatever color the button had before the
            // first call.
            button_Movaghat9.BackColor = Color.White;
            button_DelMovaghat9.Visible = false;
            button_Movaghat9.Text = "";

            // Reset blocks follow the button numbers one to one. Block n clears button_Movaghatn
            // and button_DelMovaghatn, so this one frees slot 10.
            button_Movaghat10.BackColor = Color.White;
            // The order button and its delete button are reset in the same block, here as in every
            // block, so after this method returns a delete button is visible only beside a yellow
            // slot.
            button_DelMovaghat10.Visible = false;
            button_Movaghat10.Text = "";

            // Slot 11 starts the second group of ten. Nothing in the reset depends on the row
            // count, so with eleven rows this block still runs and the case for index 10 then
            // repaints button 11 yellow.
            button_Movaghat11.BackColor = Color.White;
            button_DelMovaghat11.Visible = false;
            button_Movaghat11.Text = "";

            // The blocks are independent statements, so their order among themselves does not
            // matter. What matters is that every block finishes before the paint loop begins.
            button_Movaghat12.BackColor = Color.White;
            button_DelMovaghat12.Visible = false;
            button_Movaghat12.Text = "";
            // Slot 13's block follows slot 12's with no blank line between them; layout aside, it
            // resets the same three properties as every other block.
            button_Movaghat13.BackColor = Color.White;
            button_DelMovaghat13.Visible = false;
            button_Movaghat13.Text = "";

            // Example for slot 14: fourteen rows at the previous refresh and none now. The paint
            // loop body never runs, so blocks like this one are all that turn the fourteen earlier
            // yellow buttons back to white.
            button_Movaghat14.BackColor = Color.White;
            button_DelMovaghat14.Visible = false;
            button_Movaghat14.Text = "";

            // When the cashier picked in the combo box changes between two refreshes, a slot the
            // new cashier does not fill is wiped here, so no text from the earlier cashier's order
            // remains on it.
            button_Movaghat15.BackColor = Color.White;
            button_DelMovaghat15.Visible = false;
            button_Movaghat15.Text = "";

            // Text and BackColor belong to button_Movaghat16, Visible to button_DelMovaghat16.
            // Swapping the two names in a block would hide the order button itself and leave the
            // delete button showing, and the paint loop never sets the order button's Visible
            // back.
            button_Movaghat16.BackColor = Color.White;
            button_DelMovaghat16.Visible = false;
            button_Movaghat16.Text = "";

            button_Movaghat17.BackColor = Color.White;
            button_DelMovaghat17.Visible = false;
            button_Movaghat17.Text = "";

            // With exactly eighteen rows, slot 18 is written twice in one call: white here, then
            // yellow by the case for index 17. The later write wins because the paint loop runs
            // after the whole reset.
            button_Movaghat18.BackColor = Color.White;
            button_DelMovaghat18.Visible = false;
            button_Movaghat18.Text = "";

            button_Movaghat19.BackColor = Color.White;
            button_DelMovaghat19.Visible = false;
            button_Movaghat19.Text = "";

            // Slot 20 is blanked here and painted, if a twentieth row exists, by the case for
            // index 19 far below. Renaming or removing this button pair means editing both places,
            // or the compiler rejects the leftover name.
            button_Movaghat20.BackColor = Color.White;
            button_DelMovaghat20.Visible = false;
            button_Movaghat20.Text = "";

            // Each control is reached by its field name, so a name that does not exist on this
            // form fails to compile. A field that exists but holds null would throw
            // NullReferenceException at its line and leave the later slots unreset.
            button_Movaghat21.BackColor = Color.White;
            button_DelMovaghat21.Visible = false;
            button_Movaghat21.Text = "";

            button_Movaghat22.BackColor = Color.White;
            button_DelMovaghat22.Visible = false;
            button_Movaghat22.Text = "";

            // Because the reset precedes painting, a slot keeps nothing from earlier refreshes:
            // its color, text and delete button all come either from this block or from the case
            // for its row.
            button_Movaghat23.BackColor = Color.White;
            button_DelMovaghat23.Visible = false;
            button_Movaghat23.Text = "";

            // Example for slot 24: a row at location 2 desk 4 sits on button 24 only while exactly
            // twenty-three rows sort before it. Adding or removing any earlier row shifts it one
            // button later or earlier.
            button_Movaghat24.BackColor = Color.White;
            button_DelMovaghat24.Visible = false;
            button_Movaghat24.Text = "";

            // Nothing in the reset reads _MovaghatSpeed, so the query result has no effect here;
            // every slot from 1 to 100 is blanked regardless.
            button_Movaghat25.BackColor = Color.White;
            button_DelMovaghat25.Visible = false;
            button_Movaghat25.Text = "";
            // Slot 26 is written directly after slot 25 with no gap. As in every block, the delete
            // button is hidden between the color and text writes, and that order inside the block
            // has no effect on the result.
            button_Movaghat26.BackColor = Color.White;
            button_DelMovaghat26.Visible = false;
            button_Movaghat26.Text = "";

            // This method stores nothing on the button that records which order it shows. A slot's
            // id lives only in the list built earlier, at its slot number minus one, so for slot
            // 27 that is list index 26.
            button_Movaghat27.BackColor = Color.White;
            button_DelMovaghat27.Visible = false;
            button_Movaghat27.Text = "";

            // The reset does not change Enabled or any event wiring, so whatever click handling
            // button 28 has stays in place while the slot is free.
            button_Movaghat28.BackColor = Color.White;
            button_DelMovaghat28.Visible = false;
            button_Movaghat28.Text = "";

            button_Movaghat29.BackColor = Color.White;
            button_DelMovaghat29.Visible = false;
            button_Movaghat29.Text = "";

            // Example for slot 30: with thirty rows, buttons 1 to 30 end yellow and this is the
            // last slot painted; with twenty-nine rows, this block leaves button 30 white and
            // empty.
            button_Movaghat30.BackColor = Color.White;
            button_DelMovaghat30.Visible = false;
            button_Movaghat30.Text = "";

            button_Movaghat31.BackColor = Color.White;
            button_DelMovaghat31.Visible = false;
            button_Movaghat31.Text = "";

            // Empty text means a free slot shows neither location nor desk. White color and a
            // hidden delete button are what mark a slot as holding no row.
            button_Movaghat32.BackColor = Color.White;
            button_DelMovaghat32.Visible = false;
            button_Movaghat32.Text = "";

            button_Movaghat33.BackColor = Color.White;
            button_DelMovaghat33.Visible = false;
            button_Movaghat33.Text = "";

            // Hiding the delete button does not touch button_Movaghat34 itself; the two are
            // separate controls, so hiding one has no effect on the other's visibility.
            button_Movaghat34.BackColor = Color.White;
            button_DelMovaghat34.Visible = false;
            button_Movaghat34.Text = "";

            button_Movaghat35.BackColor = Color.White;
            button_DelMovaghat35.Visible = false;
            button_Movaghat35.Text = "";

            // The hundred blocks use no loop variable, so a mistyped number, such as writing
            // button_Movaghat36 in two blocks, would still compile while leaving one slot never
            // reset.
            button_Movaghat36.BackColor = Color.White;
            button_DelMovaghat36.Visible = false;
            button_Movaghat36.Text = "";
            button_Movaghat37.BackColor = Color.White;
            button_DelMovaghat37.Visible = false;
            button_Movaghat37.Text = "";

            button_Movaghat38.BackColor = Color.White;
            button_DelMovaghat38.Visible = false;
            button_Movaghat38.Text = "";

            button_Movaghat39.BackColor = Color.White;
            button_DelMovaghat39.Visible = false;
            button_Movaghat39.Text = "";

            // Example for slot 40: with sixty rows, this slot is blanked here and then painted
            // with the fortieth row by the case for index 39.
            button_Movaghat40.BackColor = Color.White;
            button_DelMovaghat40.Visible = false;
            button_Movaghat40.Text = "";

            button_Movaghat41.BackColor = Color.White;
            button_DelMovaghat41.Visible = false;
            button_Movaghat41.Text = "";

            button_Movaghat42.BackColor = Color.White;
            button_DelMovaghat42.Visible = false;
            button_Movaghat42.Text = "";

            // A slot that was white before and stays free after the call still receives the same
            // three writes, which leave its state unchanged.
            button_Movaghat43.BackColor = Color.White;
            button_DelMovaghat43.Visible = false;
            button_Movaghat43.Text = "";

            button_Movaghat44.BackColor = Color.White;
            button_DelMovaghat44.Visible = false;
            button_Movaghat44.Text = "";

            button_Movaghat45.BackColor = Color.White;
            button_DelMovaghat45.Visible = false;
            button_Movaghat45.Text = "";

            button_Movaghat46.BackColor = Color.White;
            button_DelMovaghat46.Visible = false;
            button_Movaghat46.Text = "";
            // The block does not check whether the form or the grid is visible, so the properties
            // change either way and are current whenever the buttons are next drawn.
            button_Movaghat47.BackColor = Color.White;
            button_DelMovaghat47.Visible = false;
            button_Movaghat47.Text = "";

            button_Movaghat48.BackColor = Color.White;
            button_DelMovaghat48.Visible = false;
            button_Movaghat48.Text = "";

            button_Movaghat49.BackColor = Color.White;
            button_DelMovaghat49.Visible = false;
            button_Movaghat49.Text = "";

            // Slot 50 marks the halfway point of the reset. Blocks 51 to 100 below are needed even
            // for small results, since a refresh that follows a large one can leave any of them
            // yellow.
            button_Movaghat50.BackColor = Color.White;
            button_DelMovaghat50.Visible = false;
            button_Movaghat50.Text = "";

            button_Movaghat51.BackColor = Color.White;
            button_DelMovaghat51.Visible = false;
            button_Movaghat51.Text = "";

            button_Movaghat52.BackColor = Color.White;
            button_DelMovaghat52.Visible = false;
            button_Movaghat52.Text = "";

            button_Movaghat53.BackColor = Color.White;
            button_DelMovaghat53.Visible = false;
            button_Movaghat53.Text = "";

            // Example for slot 54: after a refresh with seventy rows, a refresh with fifty leaves
            // slots 51 to 70 to be cleared by blocks like this one.
            button_Movaghat54.BackColor = Color.White;
            button_DelMovaghat54.Visible = false;
            button_Movaghat54.Text = "";

            button_Movaghat55.BackColor = Color.White;
            button_DelMovaghat55.Visible = false;
            button_Movaghat55.Text = "";

            button_Movaghat56.BackColor = Color.White;
            button_DelMovaghat56.Visible = false;
            button_Movaghat56.Text = "";
            button_Movaghat57.BackColor = Color.White;
            button_DelMovaghat57.Visible = false;
            button_Movaghat57.Text = "";

            // Example for slot 58: a result of fifty-seven rows leaves this block's white, empty
            // state with a hidden delete button as the final state of button 58.
            button_Movaghat58.BackColor = Color.White;
            button_DelMovaghat58.Visible = false;
            button_Movaghat58.Text = "";

            button_Movaghat59.BackColor = Color.White;
            button_DelMovaghat59.Visible = false;
            button_Movaghat59.Text = "";

            // Slot 60 is reset even when no refresh has ever shown sixty rows. The method keeps no
            // count of earlier results, so it cannot skip blocks that are already free.
            button_Movaghat60.BackColor = Color.White;
            button_DelMovaghat60.Visible = false;
            button_Movaghat60.Text = "";

            button_Movaghat61.BackColor = Color.White;
            button_DelMovaghat61.Visible = false;
            button_Movaghat61.Text = "";

            button_Movaghat62.BackColor = Color.White;
            button_DelMovaghat62.Visible = false;
            button_Movaghat62.Text = "";

            button_Movaghat63.BackColor = Color.White;
            button_DelMovaghat63.Visible = false;
            button_Movaghat63.Text = "";

            button_Movaghat64.BackColor = Color.White;
            button_DelMovaghat64.Visible = false;
            button_Movaghat64.Text = "";

            // Example for slot 65: if the sixty-fifth sorted row has Outer_Order set, the case for
            // index 64 writes three lines, and this block clears all three at the next refresh
            // that leaves the slot free.
            button_Movaghat65.BackColor = Color.White;
            button_DelMovaghat65.Visible = false;
            button_Movaghat65.Text = "";

            button_Movaghat66.BackColor = Color.White;
            button_DelMovaghat66.Visible = false;
            button_Movaghat66.Text = "";
            button_Movaghat67.BackColor = Color.White;
            button_DelMovaghat67.Visible = false;
            button_Movaghat67.Text = "";

            button_Movaghat68.BackColor = Color.White;
            button_DelMovaghat68.Visible = false;
            button_Movaghat68.Text = "";

            button_Movaghat69.BackColor = Color.White;
            button_DelMovaghat69.Visible = false;
            button_Movaghat69.Text = "";

            // Slot 70 follows the same three-write pattern. Keeping the blocks in button order
            // makes a missing or doubled number easy to spot when reading down the list.
            button_Movaghat70.BackColor = Color.White;
            button_DelMovaghat70.Visible = false;
            button_Movaghat70.Text = "";

            // Nothing here adds or removes controls. The hundred button pairs exist before and
            // after the call, and only their color, text and delete visibility change.
            button_Movaghat71.BackColor = Color.White;
            button_DelMovaghat71.Visible = false;
            button_Movaghat71.Text = "";

            button_Movaghat72.BackColor = Color.White;
            button_DelMovaghat72.Visible = false;
            button_Movaghat72.Text = "";

            button_Movaghat73.BackColor = Color.White;
            button_DelMovaghat73.Visible = false;
            button_Movaghat73.Text = "";

            button_Movaghat74.BackColor = Color.White;
            button_DelMovaghat74.Visible = false;
            button_Movaghat74.Text = "";

            // Example for slot 75: with a result of exactly seventy-five rows, this is the last
            // block whose slot is repainted, and blocks 76 to 100 leave their slots white.
            button_Movaghat75.BackColor = Color.White;
            button_DelMovaghat75.Visible = false;
            button_Movaghat75.Text = "";

            button_Movaghat76.BackColor = Color.White;
            button_DelMovaghat76.Visible = false;
            button_Movaghat76.Text = "";
            button_Movaghat77.BackColor = Color.White;
            button_DelMovaghat77.Visible = false;
            button_Movaghat77.Text = "";

            button_Movaghat78.BackColor = Color.White;
            button_DelMovaghat78.Visible = false;
            button_Movaghat78.Text = "";

            button_Movaghat79.BackColor = Color.White;
            button_DelMovaghat79.Visible = false;
            button_Movaghat79.Text = "";

            button_Movaghat80.BackColor = Color.White;
            button_DelMovaghat80.Visible = false;
            button_Movaghat80.Text = "";

            button_Movaghat81.BackColor = Color.White;
            button_DelMovaghat81.Visible = false;
            button_Movaghat81.Text = "";

            // Example for slot 82: if this slot showed location 4 desk 2 last time and that row
            // now sorts earlier, this block clears button 82 and the loop writes the row onto a
            // lower button.
            button_Movaghat82.BackColor = Color.White;
            button_DelMovaghat82.Visible = false;
            button_Movaghat82.Text = "";

            button_Movaghat83.BackColor = Color.White;
            button_DelMovaghat83.Visible = false;
            button_Movaghat83.Text = "";

            button_Movaghat84.BackColor = Color.White;
            button_DelMovaghat84.Visible = false;
            button_Movaghat84.Text = "";

            // Slot 85 is blanked even when the query returned more than a hundred rows. The reset
            // never depends on the result, and with a result that large every slot is repainted
            // anyway.
            button_Movaghat85.BackColor = Color.White;
            button_DelMovaghat85.Visible = false;
            button_Movaghat85.Text = "";
            button_Movaghat86.BackColor = Color.White;
            button_DelMovaghat86.Visible = false;
            button_Movaghat86.Text = "";

            button_Movaghat87.BackColor = Color.White;
            button_DelMovaghat87.Visible = false;
            button_Movaghat87.Text = "";

            button_Movaghat88.BackColor = Color.White;
            button_DelMovaghat88.Visible = false;
            button_Movaghat88.Text = "";

            button_Movaghat89.BackColor = Color.White;
            button_DelMovaghat89.Visible = false;
            button_Movaghat89.Text = "";

            button_Movaghat90.BackColor = Color.White;
            button_DelMovaghat90.Visible = false;
            button_Movaghat90.Text = "";

            button_Movaghat91.BackColor = Color.White;
            button_DelMovaghat91.Visible = false;
            button_Movaghat91.Text = "";

            button_Movaghat92.BackColor = Color.White;
            button_DelMovaghat92.Visible = false;
            button_Movaghat92.Text = "";

            button_Movaghat93.BackColor = Color.White;
            button_DelMovaghat93.Visible = false;
            button_Movaghat93.Text = "";

            button_Movaghat94.BackColor = Color.White;
            button_DelMovaghat94.Visible = false;
            button_Movaghat94.Text = "";

            // Example for slot 95: a refresh of ninety-four rows ends with this block's white
            // state on button 95, since the loop reaches only index 93.
            button_Movaghat95.BackColor = Color.White;
            button_DelMovaghat95.Visible = false;
            button_Movaghat95.Text = "";
            button_Movaghat96.BackColor = Color.White;
            button_DelMovaghat96.Visible = false;
            button_Movaghat96.Text = "";

            // Slots 97 to 100 are only ever filled by results of ninety-seven rows or more, yet
            // their blocks run on every refresh like the rest.
            button_Movaghat97.BackColor = Color.White;
            button_DelMovaghat97.Visible = false;
            button_Movaghat97.Text = "";

            button_Movaghat98.BackColor = Color.White;
            button_DelMovaghat98.Visible = false;
            button_Movaghat98.Text = "";

            button_Movaghat99.BackColor = Color.White;
            button_DelMovaghat99.Visible = false;
            button_Movaghat99.Text = "";

            // Button 100 is the last slot. There is no control for a hundred-and-first row, so
            // both this reset and the switch below stop at this number.
            button_Movaghat100.BackColor = Color.White;
            // Slot 100's delete button is hidden last. After this write the reset is complete and
            // every delete button on the grid stays hidden until the paint loop starts.
            button_DelMovaghat100.Visible = false;
            button_Movaghat100.Text = "";




            // The loop walks every row. The switch has cases 0 to 99 only and no default, so rows
            // at index 100 and above match no case and are skipped without error. With an empty
            // result the body never runs, and every button keeps the white, empty state set by the
            // reset.
            for (int i = 0; i < _MovaghatSpeed.Count; i++)
            {
                // Case k paints button_Movaghat(k+1) and button_DelMovaghat(k+1). A new slot needs
                // a new button pair, a reset block above and a case here, all with matching
                // numbers.
                switch (i)
                {
                    // Index 0 is the first row after sorting: the lowest LocationId and, within
                    // it, the lowest DeskNumber.
                    case 0:
                        // Yellow marks an occupied slot, against the white that the reset gives
                        // free slots.
                        button_Movaghat1.BackColor = Color.Yellow;
                        // The delete button appears only for an occupied slot and stays paired
                        // with button 1.
                        button_DelMovaghat1.Visible = true;
                        // A row whose Outer_Order is false gets two lines of text. Any other value
                        // takes the else branch and gets an extra first line holding the fixed
                        // marker text.
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            // Example: LocationName "Hall" and DeskNumber 7 give "Hall\r\n7",
                            // shown on two lines. String concatenation treats a null LocationName
                            // as empty, which gives "\r\n7" with a blank first line. DeskNumber is
                            // turned into text by the concatenation itself.
                            button_Movaghat1.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            // The same values on an order with Outer_Order set give three lines:
                            // the marker, then "Hall", then "7". The marker always goes on top, so
                            // location and desk keep the same order on both kinds of button.
                            button_Movaghat1.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        // A C# case cannot fall through into the next one, so each case ends here
                        // and one row updates exactly one button.
                        break;
                    // Index 1 is the second row in sort order and fills button 2.
                    case 1:
                        // With exactly two rows, case 1 is the last to run and buttons 3 to 100
                        // keep the reset state. The row read here is _MovaghatSpeed[1], the second
                        // after sorting.
                        button_Movaghat2.BackColor = Color.Yellow;
                        button_DelMovaghat2.Visible = true;
                        // The branch compares Outer_Order with false explicitly. If Outer_Order is
                        // a plain bool this is the same as testing !Outer_Order, and the result
                        // decides between the two-line and the three-line text.
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            // Example: LocationName "Garden" and DeskNumber 12 give Garden, a line
                            // break and 12. The Text property is replaced as a whole, so nothing
                            // from the reset or an earlier refresh survives in it.
                            button_Movaghat2.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            // The marker literal is repeated in every case rather than shared.
                            // Changing it in one case only would give some buttons a different
                            // first line from others for the same kind of row.
                            button_Movaghat2.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        // The break leaves the switch, not the for loop; the loop then goes on
                        // with i equal to 2.
                        break;
                    // Case 2 is reached only when the result has at least three rows. It reads
                    // _MovaghatSpeed[2], the third row in the ORDER BY sequence.
                    case 2:
                        // Example: rows at location 1 desk 2, location 1 desk 5 and location 3
                        // desk 1 put location 3 desk 1 on this button 3, since both location 1
                        // rows sort first.
                        button_Movaghat3.BackColor = Color.Yellow;
                        button_DelMovaghat3.Visible = true;
                        // If _MovaghatSpeed held a null entry at this index, reading Outer_Order
                        // would throw NullReferenceException here, after the two writes above,
                        // leaving button 3 yellow with a visible delete button and empty text, and
                        // ending the loop.
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat3.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat3.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    // The three writes in a case are independent of one another, so their order
                    // inside the case does not change the end state.
                    case 3:
                        // Example: with exactly four rows, case 3 is the last one reached and the
                        // loop ends after painting button 4.
                        button_Movaghat4.BackColor = Color.Yellow;
                        button_DelMovaghat4.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat4.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat4.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    // Example of the three-line form: a row with Outer_Order true, LocationName
                    // "Roof" and DeskNumber 5 puts the marker, Roof and 5 on three lines of button
                    // 5.
                    case 4:
                        button_Movaghat5.BackColor = Color.Yellow;
                        button_DelMovaghat5.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat5.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat5.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 5:
                        // Yellow is the only color the paint loop sets, so every row shown on the
                        // grid, with or without the marker, looks the same apart from its text.
                        button_Movaghat6.BackColor = Color.Yellow;
                        button_DelMovaghat6.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            // DeskNumber is added to a string, so it is converted with its
                            // ToString; a numeric desk value of 0 shows as 0 and is not treated as
                            // missing.
                            button_Movaghat6.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat6.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    // Example: ten rows, all at location 1 with desks 1 to 10, fill buttons 1 to
                    // 10 in desk order, so button 7 shows the location's name over 7.
                    case 6:
                        button_Movaghat7.BackColor = Color.Yellow;
                        button_DelMovaghat7.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat7.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat7.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    // If anything throws while index 7 is handled, buttons 1 to 7 are already
                    // painted, button 8 may be half painted and the rest stay white, while the id
                    // list still holds every id because it was filled before the reset.
                    case 7:
                        button_Movaghat8.BackColor = Color.Yellow;
                        button_DelMovaghat8.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat8.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat8.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    // Example: nine rows fill buttons 1 to 9 and this case is the last that runs;
                    // button 10, the first with a two-digit name, stays white.
                    case 8:
                        button_Movaghat9.BackColor = Color.Yellow;
                        button_DelMovaghat9.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat9.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat9.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    // Index 9 fills button 10, the first two-digit button name. The case value
                    // stays one below the button number.
                    case 9:
                        // With a result of exactly ten rows the loop ends after this case, and the
                        // id list holds exactly ten ids at positions 0 to 9.
                        button_Movaghat10.BackColor = Color.Yellow;
                        button_DelMovaghat10.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            // The extra parentheses do not change the result; the text is built
                            // the same way as in the other cases.
                            button_Movaghat10.Text =( _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            // The three-line text joins five pieces: the marker, a line break,
                            // LocationName, a line break and DeskNumber. With LocationName null
                            // the middle line is blank and the desk still sits on the third line.
                            button_Movaghat10.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    // From case 10 on, every case value has two digits while its button number
                    // stays one higher, for example case 10 for button 11 and case 98 for button
                    // 99.
                    case 10:
                        button_Movaghat11.BackColor = Color.Yellow;
                        button_DelMovaghat11.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat11.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat11.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    // Example: twelve rows, the last two at the same location and desk. Their
                    // places on buttons 11 and 12 can swap between refreshes, and their ids swap
                    // in the id list in step, because both are built from the same result.
                    case 11:
                        button_Movaghat12.BackColor = Color.Yellow;
                        button_DelMovaghat12.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat12.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat12.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 12:
                        button_Movaghat13.BackColor = Color.Yellow;
                        button_DelMovaghat13.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat13.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat13.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 13:
                        button_Movaghat14.BackColor = Color.Yellow;
                        button_DelMovaghat14.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat14.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat14.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 14:
                        // Example: fifteen rows make this the last case to run, leaving buttons 16
                        // to 100 white with hidden delete buttons from the reset.
                        button_Movaghat15.BackColor = Color.Yellow;
                        button_DelMovaghat15.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat15.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat15.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 15:
                        // The row is re-read through _MovaghatSpeed[i] in each statement. The list
                        // is not changed inside the loop, so every read in this case sees the same
                        // row.
                        button_Movaghat16.BackColor = Color.Yellow;
                        button_DelMovaghat16.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat16.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat16.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 16:
                        // A LocationName that itself contains a line break adds lines of its own,
                        // because the text is joined as is; the desk then moves one line further
                        // down.
                        button_Movaghat17.BackColor = Color.Yellow;
                        button_DelMovaghat17.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat17.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat17.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 17:
                        // Example: LocationName "Hall B" and DeskNumber 18 on a plain row give
                        // Hall B over 18; the same row with Outer_Order set gives the marker above
                        // both.
                        button_Movaghat18.BackColor = Color.Yellow;
                        button_DelMovaghat18.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat18.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat18.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 18:
                        // This case runs only when the result has at least nineteen rows, because
                        // i reaches 18 only then; the loop bound is the row count, not the number
                        // of cases.
                        button_Movaghat19.BackColor = Color.Yellow;
                        button_DelMovaghat19.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat19.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat19.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    // Index 19 is the twentieth row and fills button 20.
                    case 19:
                        button_Movaghat20.BackColor = Color.Yellow;
                        button_DelMovaghat20.Visible = true;
                        // The Outer_Order test is evaluated per row, so plain and marked rows can
                        // sit on neighbouring buttons in any mix the sort produces, and the marker
                        // has no effect on a row's position.
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat20.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat20.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 20:
                        // Example: twenty rows at LocationId 1 and more at LocationId 2 put the
                        // first LocationId 2 row on button 21 here, since every LocationId 1 row
                        // sorts ahead of it.
                        button_Movaghat21.BackColor = Color.Yellow;
                        button_DelMovaghat21.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat21.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat21.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 21:
                        // Every case repeats the same two text forms, so a change to the text
                        // layout has to be made in all hundred cases, or buttons at different
                        // positions will show the same kind of row differently.
                        button_Movaghat22.BackColor = Color.Yellow;
                        button_DelMovaghat22.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat22.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat22.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 22:
                        // Example: a result of twenty-three rows after a previous refresh of
                        // thirty turns buttons 1 to 23 yellow through this case and those above,
                        // while the reset has already cleared buttons 24 to 30.
                        button_Movaghat23.BackColor = Color.Yellow;
                        button_DelMovaghat23.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat23.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat23.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 23:
                        button_Movaghat24.BackColor = Color.Yellow;
                        button_DelMovaghat24.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat24.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat24.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 24:
                        // Example: twenty-five plain rows give twenty-five two-line buttons; one
                        // more row marked Outer_Order that sorts last gives button 26 three lines
                        // and leaves the other twenty-five unchanged.
                        button_Movaghat25.BackColor = Color.Yellow;
                        button_DelMovaghat25.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat25.Text =( _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat25.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 25:
                        // The desk number shown is the row's DeskNumber, not the button's
                        // position, so button 26 can show desk 3 or desk 40 depending on what
                        // sorts before it.
                        button_Movaghat26.BackColor = Color.Yellow;
                        button_DelMovaghat26.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat26.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat26.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 26:
                        button_Movaghat27.BackColor = Color.Yellow;
                        button_DelMovaghat27.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat27.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat27.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 27:
                        // Example: rows at location 5 with desks 2, 9 and 10 sort as 2, 9, 10 if
                        // the DeskNumber column is numeric; if it is text they sort as 10, 2, 9,
                        // which changes the buttons they land on.
                        button_Movaghat28.BackColor = Color.Yellow;
                        button_DelMovaghat28.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat28.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat28.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 28:
                        button_Movaghat29.BackColor = Color.Yellow;
                        button_DelMovaghat29.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat29.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat29.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 29:
                        // Example: with thirty rows this case paints the last occupied slot,
                        // button 30, and the id list holds exactly thirty ids, the last at
                        // position 29.
                        button_Movaghat30.BackColor = Color.Yellow;
                        button_DelMovaghat30.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat30.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat30.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 30:
                        // Setting Visible to true shows the delete button only while its parent
                        // container is visible too; this method changes no parent, so the grid's
                        // own visibility stays whatever it was.
                        button_Movaghat31.BackColor = Color.Yellow;
                        button_DelMovaghat31.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat31.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat31.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 31:
                        button_Movaghat32.BackColor = Color.Yellow;
                        button_DelMovaghat32.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat32.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat32.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 32:
                        // Example: a marked row with LocationName "Yard" and DeskNumber 33 on this
                        // slot shows the marker, Yard and 33 on three lines, while a plain row on
                        // button 32 shows two.
                        button_Movaghat33.BackColor = Color.Yellow;
                        button_DelMovaghat33.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat33.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat33.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 33:
                        button_Movaghat34.BackColor = Color.Yellow;
                        button_DelMovaghat34.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat34.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat34.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 34:
                        // The parentheses around the text expression have no effect. String
                        // concatenation runs left to right, so the location is joined with the
                        // line break before the desk number is converted and added.
                        button_Movaghat35.BackColor = Color.Yellow;
                        button_DelMovaghat35.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat35.Text =( _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat35.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 35:
                        button_Movaghat36.BackColor = Color.Yellow;
                        button_DelMovaghat36.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat36.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat36.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 36:
                        // Example: thirty-seven rows end the loop after this case; a thirty-eighth
                        // button yellow from the previous refresh was already turned white by the
                        // reset.
                        button_Movaghat37.BackColor = Color.Yellow;
                        button_DelMovaghat37.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat37.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat37.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 37:
                        button_Movaghat38.BackColor = Color.Yellow;
                        button_DelMovaghat38.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat38.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat38.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 38:
                        // No case compares a row's location or desk with the button's position;
                        // the slot is chosen only by i. Example: desks 1, 2 and 5 at one location
                        // and nothing else fill buttons 1, 2 and 3, not 1, 2 and 5.
                        button_Movaghat39.BackColor = Color.Yellow;
                        button_DelMovaghat39.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat39.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat39.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 39:
                        button_Movaghat40.BackColor = Color.Yellow;
                        button_DelMovaghat40.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat40.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat40.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 40:
                        // When a nonzero cashier is selected in the combo box, the forty-first of
                        // that cashier's rows lands here, and other cashiers' rows never mix in
                        // because the filter keeps only one UserId.
                        button_Movaghat41.BackColor = Color.Yellow;
                        button_DelMovaghat41.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat41.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat41.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 41:
                        button_Movaghat42.BackColor = Color.Yellow;
                        button_DelMovaghat42.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat42.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat42.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 42:
                        // Example: a row with LocationName "Patio" and DeskNumber 43 gives Patio
                        // over 43 on button 43; the match between desk and button number comes
                        // from the data, not from any rule in the code.
                        button_Movaghat43.BackColor = Color.Yellow;
                        button_DelMovaghat43.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat43.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat43.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 43:
                        button_Movaghat44.BackColor = Color.Yellow;
                        button_DelMovaghat44.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat44.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat44.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 44:
                        // A marked row costs one extra line on its button but no extra slot; it
                        // still takes exactly one position in the sorted result and so exactly one
                        // button.
                        button_Movaghat45.BackColor = Color.Yellow;
                        button_DelMovaghat45.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat45.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat45.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 45:
                        button_Movaghat46.BackColor = Color.Yellow;
                        button_DelMovaghat46.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat46.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat46.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 46:
                        // Example: if the row at index 46 has Outer_Order false and the next
                        // refresh sees the same row with it set, button 47 changes from two lines
                        // to three with no change in position, because the flag is not part of the
                        // sort.
                        button_Movaghat47.BackColor = Color.Yellow;
                        button_DelMovaghat47.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat47.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat47.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 47:
                        button_Movaghat48.BackColor = Color.Yellow;
                        button_DelMovaghat48.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat48.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat48.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 48:
                        // _MovaghatSpeed keeps the full sorted result after the method returns,
                        // the same sequence the buttons and the id list were built from.
                        button_Movaghat49.BackColor = Color.Yellow;
                        button_DelMovaghat49.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat49.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat49.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    // Index 49 fills button 50, the middle of the hundred slots.
                    case 49:
                        button_Movaghat50.BackColor = Color.Yellow;
                        // With exactly fifty rows the grid is half full after this case, and
                        // buttons 51 to 100 stay white and empty from the reset.
                        button_DelMovaghat50.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat50.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat50.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 50:
                        // Case 50 starts the second half of the grid and works exactly like the
                        // first fifty cases; nothing about the layout changes after button 50.
                        button_Movaghat51.BackColor = Color.Yellow;
                        button_DelMovaghat51.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat51.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat51.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 51:
                        button_Movaghat52.BackColor = Color.Yellow;
                        button_DelMovaghat52.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat52.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat52.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 52:
                        // Example: an empty LocationName and DeskNumber 4 give a first line with
                        // no characters and 4 below it, the same look as a null name.
                        button_Movaghat53.BackColor = Color.Yellow;
                        button_DelMovaghat53.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat53.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat53.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 53:
                        button_Movaghat54.BackColor = Color.Yellow;
                        button_DelMovaghat54.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat54.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat54.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 54:
                        button_Movaghat55.BackColor = Color.Yellow;
                        button_DelMovaghat55.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat55.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat55.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 55:
                        // Example: a plain row with LocationName "Porch" and DeskNumber 56 gives
                        // Porch over 56; the concatenation adds no spaces, so the text holds
                        // exactly the name, the line break and the digits.
                        button_Movaghat56.BackColor = Color.Yellow;
                        button_DelMovaghat56.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat56.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat56.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 56:
                        button_Movaghat57.BackColor = Color.Yellow;
                        button_DelMovaghat57.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat57.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat57.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 57:
                        // Example: if LocationId is numeric, rows at LocationId 3 and LocationId
                        // 10 sort 3 before 10 by id, not by the LocationName shown on the button,
                        // so the buttons need not follow the alphabetic order of names.
                        button_Movaghat58.BackColor = Color.Yellow;
                        button_DelMovaghat58.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat58.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat58.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 58:
                        button_Movaghat59.BackColor = Color.Yellow;
                        button_DelMovaghat59.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat59.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat59.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 59:
                        // Example: sixty rows fill exactly buttons 1 to 60; a new row appears on
                        // button 61 only if it sorts last, otherwise it pushes every later row
                        // along by one button.
                        button_Movaghat60.BackColor = Color.Yellow;
                        button_DelMovaghat60.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat60.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat60.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 60:
                        button_Movaghat61.BackColor = Color.Yellow;
                        button_DelMovaghat61.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat61.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat61.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 61:
                        // The delete button made visible here is a separate control; this method
                        // gives it no text or color, so it shows whatever appearance it already
                        // had.
                        button_Movaghat62.BackColor = Color.Yellow;
                        button_DelMovaghat62.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat62.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat62.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 62:
                        // Example: sixty-three rows fill this button last; if the previous refresh
                        // had a hundred, the reset has already cleared buttons 64 to 100.
                        button_Movaghat63.BackColor = Color.Yellow;
                        button_DelMovaghat63.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat63.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat63.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 63:
                        // Example: a supervisor with combo value 0 sees every user's matching
                        // rows, so two cashiers' orders at the same location and desk take
                        // adjacent buttons, such as 63 and 64, in an order the sort does not fix.
                        button_Movaghat64.BackColor = Color.Yellow;
                        button_DelMovaghat64.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat64.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat64.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 64:
                        button_Movaghat65.BackColor = Color.Yellow;
                        button_DelMovaghat65.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat65.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat65.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 65:
                        // No case looks at the previous text or color of its button; it writes its
                        // values outright, so a slot that was already yellow is painted again the
                        // same way.
                        button_Movaghat66.BackColor = Color.Yellow;
                        button_DelMovaghat66.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat66.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat66.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 66:
                        button_Movaghat67.BackColor = Color.Yellow;
                        button_DelMovaghat67.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat67.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat67.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 67:
                        // Example: Outer_Order true, LocationName "Bar" and DeskNumber 68 give the
                        // marker, a line break, Bar, a line break and 68, five pieces joined into
                        // one string.
                        button_Movaghat68.BackColor = Color.Yellow;
                        button_DelMovaghat68.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat68.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat68.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 68:
                        button_Movaghat69.BackColor = Color.Yellow;
                        button_DelMovaghat69.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat69.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat69.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 69:
                        // With seventy rows this is the last case to run. The paint loop stops
                        // only at the end of the list or on an exception.
                        button_Movaghat70.BackColor = Color.Yellow;
                        button_DelMovaghat70.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat70.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat70.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 70:
                        button_Movaghat71.BackColor = Color.Yellow;
                        button_DelMovaghat71.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat71.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat71.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 71:
                        // The text uses only LocationName, DeskNumber and the marker, so two rows
                        // with the same values look identical and differ only in their position on
                        // the grid.
                        button_Movaghat72.BackColor = Color.Yellow;
                        button_DelMovaghat72.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat72.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat72.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 72:
                        button_Movaghat73.BackColor = Color.Yellow;
                        button_DelMovaghat73.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat73.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat73.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 73:
                        // Changing the sort in the query changes which row each case paints, but
                        // no case needs editing, since every case only reads the row at its own
                        // index.
                        button_Movaghat74.BackColor = Color.Yellow;
                        button_DelMovaghat74.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat74.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat74.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 74:
                        button_Movaghat75.BackColor = Color.Yellow;
                        button_DelMovaghat75.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat75.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat75.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 75:
                        // Example: seventy-six rows, the last with Outer_Order set, end the loop
                        // here with a three-line button 76 followed by twenty-four white ones.
                        button_Movaghat76.BackColor = Color.Yellow;
                        button_DelMovaghat76.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat76.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat76.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 76:
                        button_Movaghat77.BackColor = Color.Yellow;
                        button_DelMovaghat77.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat77.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat77.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 77:
                        // Each case reads only Outer_Order, LocationName and DeskNumber from the
                        // row. The InvoiceType and StatusId of the shown rows are fixed by the
                        // filter, so no case tests them.
                        button_Movaghat78.BackColor = Color.Yellow;
                        button_DelMovaghat78.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat78.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat78.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 78:
                        button_Movaghat79.BackColor = Color.Yellow;
                        button_DelMovaghat79.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat79.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat79.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 79:
                        // Example: eighty rows where the last twenty in sort order share one
                        // location fill buttons 61 to 80 with that location in desk order, so this
                        // button shows its highest desk.
                        button_Movaghat80.BackColor = Color.Yellow;
                        button_DelMovaghat80.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat80.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat80.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 80:
                        button_Movaghat81.BackColor = Color.Yellow;
                        button_DelMovaghat81.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat81.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat81.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 81:
                        // Painting stops at the end of the rows, not at a fixed count; with
                        // eighty-two rows the for loop ends right after this case and cases 82 to
                        // 99 are not reached.
                        button_Movaghat82.BackColor = Color.Yellow;
                        button_DelMovaghat82.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat82.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat82.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 82:
                        button_Movaghat83.BackColor = Color.Yellow;
                        button_DelMovaghat83.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat83.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat83.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 83:
                        // Example: a user with neither flag sees only rows with their own UserId,
                        // so with eighty-four of their own rows this button shows the last one in
                        // location and desk order.
                        button_Movaghat84.BackColor = Color.Yellow;
                        button_DelMovaghat84.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat84.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat84.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 84:
                        button_Movaghat85.BackColor = Color.Yellow;
                        button_DelMovaghat85.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat85.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat85.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 85:
                        // Text written here replaces the empty text set by the reset in the same
                        // call; a refresh never appends to a button's old text.
                        button_Movaghat86.BackColor = Color.Yellow;
                        button_DelMovaghat86.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat86.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat86.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 86:
                        button_Movaghat87.BackColor = Color.Yellow;
                        button_DelMovaghat87.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat87.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat87.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 87:
                        // Example: rows at location 9 with desks 10 and 11 at indexes 87 and 88
                        // put desk 10 on button 88 and desk 11 on button 89, neighbours in the
                        // grid.
                        button_Movaghat88.BackColor = Color.Yellow;
                        button_DelMovaghat88.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat88.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat88.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 88:
                        button_Movaghat89.BackColor = Color.Yellow;
                        button_DelMovaghat89.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat89.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat89.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 89:
                        // With ninety rows, this case paints the last filled button and ten slots
                        // remain free; the id list then holds ninety ids, none for the free slots.
                        button_Movaghat90.BackColor = Color.Yellow;
                        button_DelMovaghat90.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat90.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat90.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 90:
                        button_Movaghat91.BackColor = Color.Yellow;
                        button_DelMovaghat91.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat91.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat91.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 91:
                        // The case only shows data. It starts no query and changes neither the id
                        // list nor _MovaghatSpeed, so painting has no effect beyond these two
                        // buttons.
                        button_Movaghat92.BackColor = Color.Yellow;
                        button_DelMovaghat92.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat92.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat92.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 92:
                        button_Movaghat93.BackColor = Color.Yellow;
                        button_DelMovaghat93.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat93.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat93.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 93:
                        // Example: a result of ninety-four rows with the ninety-fourth marked
                        // leaves button 94 with three lines and buttons 95 to 100 white.
                        button_Movaghat94.BackColor = Color.Yellow;
                        button_DelMovaghat94.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat94.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat94.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 94:
                        button_Movaghat95.BackColor = Color.Yellow;
                        button_DelMovaghat95.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat95.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat95.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 95:
                        // Near a full grid a small change in the data moves many buttons: a new
                        // row that sorts first shifts every row up to this one along by one
                        // button.
                        button_Movaghat96.BackColor = Color.Yellow;
                        button_DelMovaghat96.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat96.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat96.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    case 96:
                        button_Movaghat97.BackColor = Color.Yellow;
                        button_DelMovaghat97.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat97.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat97.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;
                    case 97:
                        // Example: ninety-eight rows fill every slot up to button 98 and leave
                        // buttons 99 and 100 white.
                        button_Movaghat98.BackColor = Color.Yellow;
                        button_DelMovaghat98.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat98.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat98.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    // Case 98 is reached only with at least ninety-nine rows and reads
                    // _MovaghatSpeed[98].
                    case 98:
                        // Index 98 fills button 99, the next to last slot.
                        button_Movaghat99.BackColor = Color.Yellow;
                        button_DelMovaghat99.Visible = true;
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat99.Text = (_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat99.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        break;

                    // Index 99 is the hundredth row, the last one that gets a button. The id list
                    // can still hold more ids after this one, and those rows stay off screen.
                    case 99:
                        // Example: with exactly a hundred rows, one more row that sorts first
                        // moves every row one button on, and the row that was on button 100 drops
                        // off the grid while its id moves to position 100 of the id list.
                        button_Movaghat100.BackColor = Color.Yellow;
                        // As in every case, the delete button turns visible together with its
                        // yellow order button, so only filled slots offer a delete.
                        button_DelMovaghat100.Visible = true;
                        // For the last slot the same Outer_Order test chooses between two and
                        // three lines; nothing about the hundredth button differs from the others.
                        if (_MovaghatSpeed[i].Outer_Order == false)
                        {
                            button_Movaghat100.Text =(_MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        else
                        {
                            button_Movaghat100.Text = ("اوتی" + "\r\n" + _MovaghatSpeed[i].LocationName + "\r\n" + (_MovaghatSpeed[i].DeskNumber));
                        }
                        // This is the final case. Once the loop ends, the method returns with
                        // _MovaghatSpeed, the id list and the hundred button pairs all rebuilt
                        // from the same query result.
                        break;
                }
            }
        }
    }
}
