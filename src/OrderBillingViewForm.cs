/*
 * Lists the scheduled orders of the current inventory in a grid and lets the user filter them and
 * open one for billing. On load, the inventory, customer and category combos are each filled with
 * a placeholder at index 0 whose ID is 0. initFilter then resets the filters, and BindGridView
 * shows the unfiltered list. The option set decides which of the three filter panels is visible.
 * Find reads only the combo that matches the chosen option, together with the date range, and
 * rebinds the grid. Reset restores both the filters and the unfiltered list. Order Billing opens
 * the editor for the selected row's ID.
 */
using Newtonsoft.Json;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderBillingViewForm : BaseForm
    {
        public OrderBillingViewForm()
        {
            InitializeComponent();
        }

        #region Events

        private void OrderBillingViewForm_Load(object sender, EventArgs e)
        {
            //Initilize Inventory
            List<evsaro_inventory_master> inventoryList = InventoryService.GetAllActive();
            // The form's own inventory is dropped from the list, so it cannot be picked as a
            // filter value.
            inventoryList.RemoveAll(i => i.ID == InventoryID.Value);

            // Index 0 with ID 0 means "no filter". uBtnFind_Click ignores SelectedIndex 0, and
            // initFilter selects this row by setting Value to 0.
            inventoryList.Insert(0, new evsaro_inventory_master { ID = 0, Name = "-- Please Select --" });
            uCmbInventory.DataSource = inventoryList;
            uCmbInventory.DisplayMember = "Name";
            uCmbInventory.ValueMember = "ID";
            uCmbInventory.DataBind();

            //Initilize Customers
            List<evsaro_customer_master> customerList = CustomerService.GetAllActiveByInventory(InventoryID);

            customerList.Insert(0, new evsaro_customer_master { ID = 0, Name = "-- Please Select --" });
            uCmbCustomer.DataSource = customerList;
            uCmbCustomer.DisplayMember = "Name";
            uCmbCustomer.ValueMember = "ID";
            uCmbCustomer.DataBind();

            //Initilize Aditional Categories
            List<evsaro_product_category_master> categoryList = ProductCategoryService.GetAll();

            categoryList.Insert(0, new evsaro_product_category_master { ID = 0, Name = "-- Please Select --" });
            uCmbCategory.DataSource = categoryList;
            uCmbCategory.DisplayMember = "Name";
            uCmbCategory.ValueMember = "ID";
            uCmbCategory.DataBind();

            // initFilter runs before BindGridView, so the controls already show the defaults when
            // the first list appears.
            initFilter();

            //Initilize Orders Grid View
            BindGridView();

        }

        private void uOptReceiveType_ValueChanged(object sender, EventArgs e)
        {
            // The "All" item holds the int -1 and the others hold the strings "0", "1" and "2".
            // Convert.ToInt32 turns both kinds into the same numbers, and exactly one panel, or
            // none for -1, becomes visible.
            switch (Convert.ToInt32(uOptReceiveType.Value))
            {
                case -1:
                    //show empty
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = false;
                    uPanelCategory.Visible = false;
                    break;
                case 0:
                    //show customer find
                    uPanelCustomer.Visible = true;
                    uPanelInventory.Visible = false;
                    uPanelCategory.Visible = false;
                    break;
                case 1:
                    //show cnf
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = true;
                    uPanelCategory.Visible = false;
                    break;
                case 2:
                    //show category
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = false;
                    uPanelCategory.Visible = true;
                    break;
            }
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            long? customerID = null;
            // A combo only counts when its option is chosen. For example, with Inventory chosen
            // and a customer left selected earlier, customerID stays null, so at most one of the
            // three filters is non-null.
            if (Convert.ToInt32(uOptReceiveType.Value) == 0 && uCmbCustomer.SelectedIndex > 0)
            {
                customerID = Convert.ToInt64(uCmbCustomer.Value);
            }

            long? inventoryID = null;
            if (Convert.ToInt32(uOptReceiveType.Value) == 1 && uCmbInventory.SelectedIndex > 0)
            {
                inventoryID = Convert.ToInt64(uCmbInventory.Value);
            }
            long? additionalCategory = null;
            if (Convert.ToInt32(uOptReceiveType.Value) == 2 && uCmbCategory.SelectedIndex > 0)
            {
                additionalCategory = Convert.ToInt64(uCmbCategory.Value);
            }

            // Both values come from the combos' display text, which the designer sets to
            // dd/MM/yyyy.
            DateTime? startDate = Common.ConvertToDateStart(uTxtStartDate.Text);
            DateTime? endDate = Common.ConvertToDateEnd(uTxtEndDate.Text);

            // The last column shows the customer name when ReceivedTypeID is 0, and for any other
            // value the CNF inventory's name.
            List<ResultRow<long, string, DateTime?, string>> result = OrderService
                                                             .GetScheduledOrders(InventoryID.Value, customerID, inventoryID, additionalCategory, startDate, endDate)
                                                             .Select(r => new ResultRow<long, string, DateTime?, string>(r.ID, r.brivavik_sales_order_header.OrderNo, 
                                                                             r.ScheduledDeliveryDate,
                                                                             r.brivavik_sales_order_header.ReceivedTypeID == 0 ? r.brivavik_sales_order_header.evsaro_customer_master.Name : r.brivavik_sales_order_header.evsaro_inventory_as_cnf.Name))
                                                             .ToList();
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
            // Only the first selected row is used. Its ID cell is hidden in the grid but still
            // holds the value, and the cast expects a boxed long.
            if (ugResult.Selected.Rows.Count > 0)
            {
                long orderID = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

                //Open Order Editor
                BaseForm frm = new OrderBillingEditorForm() { Id = orderID };
                OpenForm(frm, this);
            }
            else
            {
                ShowWarning("Please select at least one order to edit");
            }
        }

        #endregion

        #region Methods

        public void initFilter()
        {
            // Both ends of the date range are set to now.
            uTxtStartDate.Value = uTxtEndDate.Value = DateTime.Now;

            // The chained assignment sets 0 on all three combos, which selects each placeholder
            // row.
            uCmbCustomer.Value = uCmbInventory.Value = uCmbCategory.Value = 0;
            // -1 selects "All", and through uOptReceiveType_ValueChanged it hides every filter
            // panel.
            uOptReceiveType.Value = -1;
        }

        public void BindGridView()
        {
            // Every filter, the dates included, is passed as null, so this list ignores the date
            // range shown in the controls.
            List<ResultRow<long, string, DateTime?, string>> result = OrderService
                                                            .GetScheduledOrders(InventoryID.Value, null, null, null, null, null)
                                                            .Select(r => new ResultRow<long, string, DateTime?, string>(r.ID, r.brivavik_sales_order_header.OrderNo,
                                                                            r.ScheduledDeliveryDate,
                                                                            r.brivavik_sales_order_header.ReceivedTypeID == 0 ? r.brivavik_sales_order_header.evsaro_customer_master.Name : r.brivavik_sales_order_header.evsaro_inventory_as_cnf.Name))
                                                            .ToList();
            ugResult.DataSource = result;
            ugResult.DataBind();
        }

        #endregion
    }
}
