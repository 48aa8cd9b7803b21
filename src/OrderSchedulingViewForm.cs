/*
 * Lists booked orders for the current inventory in a grid, lets the user filter them, and opens a
 * chosen order in an editor. Load fills the inventory and customer combos, each with a placeholder
 * of ID 0 at index 0, then resets the filters and shows the unfiltered list. The receive-type
 * option set decides which filter panel is shown, and Find reads it again to decide whether the
 * customer or the inventory choice is sent as the supplier filter. Find and BindGridView project
 * rows to the four fields named by the designer's grid columns.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

using Newtonsoft.Json.Linq;
using SS.Utils;
using SS.Services;
using Microsoft.Reporting.WinForms;
using Infragistics.Win.UltraWinGrid;
using SS.Services.Constants;

namespace brivaVik
{
    public partial class OrderSchedulingViewForm : BaseForm
    {
        private void OrderSchedulingViewForm_Load(object sender, EventArgs e)
        {
            var inventories = SS.Services.InventoryService.GetAllActive();
            // The form's own inventory is dropped from the filter list; InventoryID must have a
            // value before Load runs.
            inventories.RemoveAll(i => i.ID == InventoryID.Value);
            // Find treats SelectedIndex 0 as no choice, so this placeholder has to stay first.
            inventories.Insert(0, new SS.ServerData.evsaro_inventory_master { ID = 0, Name = "-- Please Select --" });

            uCmbInventory.DataSource = inventories;
            uCmbInventory.DisplayMember = "Name";
            uCmbInventory.ValueMember = "ID";
            uCmbInventory.DataBind();

            var customers = SS.Services.CustomerService.GetAllActiveByInventory(InventoryID);
            customers.Insert(0, new SS.ServerData.evsaro_customer_master { ID = 0, Name = "-- Please Select --" });

            uCmbCustomer.DataSource = customers;
            uCmbCustomer.DisplayMember = "Name";
            uCmbCustomer.ValueMember = "ID";
            uCmbCustomer.DataBind();

            initFilter();
            BindGridView();
        }

        private void uOptReceiveType_ValueChanged(object sender, EventArgs e)
        {
            // The All item stores -1 as a number while the other items store strings, so
            // Convert.ToInt32 is needed before comparing with the enum values.
            switch (Convert.ToInt32(uOptReceiveType.Value))
            {
                case -1: //All
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = false;
                    break;
                case (int)Constants.OrderReceivedType.CUSTOMER:
                    uPanelCustomer.Visible = true;
                    uPanelInventory.Visible = false;
                    break;
                case (int)Constants.OrderReceivedType.INVENTORY_AS_CNF:
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = true;
                    break;
            }
        }
        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // A combo value is passed only when its receive type is selected and a real entry is
            // picked; for example, Customer with the placeholder left selected gives null.
            long? supplierId = Convert.ToInt32(uOptReceiveType.Value) == (int)Constants.OrderReceivedType.CUSTOMER ? (uCmbCustomer.SelectedIndex > 0 ? (long?)uCmbCustomer.Value : null) : null;
            long? supplierInventoryId = Convert.ToInt32(uOptReceiveType.Value) == (int)Constants.OrderReceivedType.INVENTORY_AS_CNF ? (uCmbInventory.SelectedIndex > 0 ? (long?)uCmbInventory.Value : null) : null;
            DateTime? startDate = Common.ConvertToDateStart(uTxtStartDate.Text);
            DateTime? endDate = Common.ConvertToDateEnd(uTxtEndDate.Text);

            // CustomerOrCNF takes the customer name when the header's ReceivedTypeID is the
            // customer type, otherwise the inventory-as-CNF name.
            var result = SS.Services.OrderService.GetBookedOrders(InventoryID.Value, supplierId, supplierInventoryId, startDate, endDate).Select(r => new
            {
                ID = r.ID,
                OrderNo = r.brivavik_sales_order_header.OrderNo,
                ExpectedDeliveryDate = r.ExpectedDeliveryDate,
                CustomerOrCNF = r.brivavik_sales_order_header.ReceivedTypeID == (int)Constants.OrderReceivedType.CUSTOMER ? r.brivavik_sales_order_header.evsaro_customer_master.Name : r.brivavik_sales_order_header.evsaro_inventory_as_cnf.Name

            }).ToList();
            ugResult.DataSource = result;
            ugResult.DataBind();
        }
        private void uBtnReset_Click(object sender, EventArgs e)
        {
            initFilter();
            BindGridView();
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            // Only the first selected row is opened, even when several are selected.
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one order to edit");
                return;
            }

            // The ID column is hidden in the grid but still holds the key handed to the editor.
            long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            BaseForm child = new OrderSchedulingEditorForm();
            child.Id = id;
            OpenForm(child, this);
        }

        public void initFilter()
        {
            // Both dates are set to today and the option set to the All item's value.
            uTxtStartDate.Value = uTxtEndDate.Value = DateTime.Now;
            uCmbCustomer.Value = uCmbInventory.Value = 0;
            uOptReceiveType.Value = -1;
        }
        public void BindGridView()
        {
            // Unlike Find, no filters are applied, so Load and Reset list every booked order for
            // the inventory whatever the date boxes show.
            var result = SS.Services.OrderService.GetBookedOrders(InventoryID.Value, null, null, null, null).Select(r => new
            {
                ID = r.ID,
                OrderNo = r.brivavik_sales_order_header.OrderNo,
                ExpectedDeliveryDate = r.ExpectedDeliveryDate,
                CustomerOrCNF = r.brivavik_sales_order_header.ReceivedTypeID == (int)Constants.OrderReceivedType.CUSTOMER ? r.brivavik_sales_order_header.evsaro_customer_master.Name : r.brivavik_sales_order_header.evsaro_inventory_as_cnf.Name

            }).ToList();
            ugResult.DataSource = result;
            ugResult.DataBind();
        }
    }
}
