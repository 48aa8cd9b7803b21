/*
 * Shows the pending and on-hold orders returned by OrderService.GetPendingOrOnholdOrders for the
 * form's InventoryID, with a filter bar and action buttons. Load fills the status, inventory and
 * customer combos, then initFilter resets the filters and BindGridView loads the unfiltered list.
 * Find reads the filter controls into nullable arguments, where null means no filter, and rebinds
 * the grid. Manage and View open other forms for the first selected row's ID. Cancel sets that
 * order to status 14 and reloads.
 */
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderManageViewForm : BaseForm
    {
        public OrderManageViewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combos must be bound before initFilter runs, because initFilter selects each one by
        /// setting its Value to 0, the key of the "All" or "Please Select" entry that each list
        /// receives here.
        /// </summary>
        private void OrderManageViewForm_Load(object sender, EventArgs e)
        {
            // "--All--" is added first so that it sits at index 0, which uBtnFind_Click treats as
            // "no status filter"; the keys -1 and 1 are passed on as StatusID.
            Dictionary<int, string> sta = new Dictionary<int, string>();
            sta.Add(0, "--All--");
            sta.Add(-1, "Pending");
            sta.Add(1, "On Hold");
            uCmbStatus.DataSource = sta.ToList(); ;
            uCmbStatus.DisplayMember = "Value";
            uCmbStatus.ValueMember = "Key";
            uCmbStatus.DataBind();

            List<evsaro_inventory_master> invs = InventoryService.GetAllActive();
            // Leaves out the entry whose ID equals the form's own InventoryID, so it cannot be
            // picked as the inventory filter.
            invs.RemoveAll(i => i.ID == InventoryID.Value);
            invs.Insert(0, new evsaro_inventory_master() { ID = 0, Name = "-- Please Select --" });
            uCmbInventory.DataSource = invs;
            uCmbInventory.DisplayMember = "Name";
            uCmbInventory.ValueMember = "ID";
            uCmbInventory.DataBind();

            List<evsaro_customer_master> customers = CustomerService.GetAllActiveByInventory(InventoryID);
            customers.Insert(0, new evsaro_customer_master() { ID = 0, Name = "-- Please Select --" });
            uCmbCustomer.DataSource = customers;
            uCmbCustomer.DisplayMember = "Name";
            uCmbCustomer.ValueMember = "ID";
            uCmbCustomer.DataBind();

            initFilter();
            BindGridView();
        }

        /// <summary>
        /// The option items mix an int DataValue (-1) with string DataValues ("0", "1"), and
        /// Convert.ToInt32 accepts both. Both filter panels sit at the same position, so each case
        /// shows at most one of them.
        /// </summary>
        private void uOptReceiveType_ValueChanged(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(uOptReceiveType.Value))
            {
                case -1:
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = false;
                    break;
                case 0:
                    uPanelCustomer.Visible = true;
                    uPanelInventory.Visible = false;
                    break;
                case 1:
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rows whose StatusID equals the string "2" get a red Description cell with white text.
        /// The else branch resets the colours, so a re-initialized row that no longer matches loses
        /// the highlight.
        /// </summary>
        private void ugResult_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if ("2".Equals(e.Row.Cells["StatusID"].Value))
            {
                e.Row.Cells["Status"].Value = "ON HOLD";

                e.Row.Cells["Description"].Appearance.BackColor = System.Drawing.Color.FromArgb(217, 83, 79);
                e.Row.Cells["Description"].Appearance.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                e.Row.Cells["Description"].Appearance.BackColor = System.Drawing.Color.White;
                e.Row.Cells["Description"].Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // A customer or inventory ID is sent only when its option is chosen and an entry past
            // the placeholder at index 0 is selected. The local InventoryID shadows the form's
            // property, which is why the call below uses this.InventoryID.
            long? CustomerID = Convert.ToInt32(uOptReceiveType.Value) == 0 && uCmbCustomer.SelectedIndex > 0 ? (long?)uCmbCustomer.Value : (long?)null;
            long? InventoryID = Convert.ToInt32(uOptReceiveType.Value) == 1 && uCmbInventory.SelectedIndex > 0 ? (long?)uCmbInventory.Value : (long?)null;

            // Index 0 is "--All--", so it maps to null.
            int? StatusID = uCmbStatus.SelectedIndex > 0 ? (int?)uCmbStatus.Value : (int?)null;

            DateTime? StartDate = Common.ConvertToDateStart(uTxtStartDate.Text);
            DateTime? EndDate = Common.ConvertToDateEnd(uTxtEndDate.Text);

            // The anonymous property names must match the grid band's column keys, such as ID,
            // OrderNo and StatusID, for the columns to bind. BindGridView uses the same
            // projection. Description holds the customer's last on-hold reason only for customer
            // orders (ReceivedTypeID 0) whose customer can hold orders; in every other case it is
            // empty.
            var vso = OrderService.GetPendingOrOnholdOrders((long)this.InventoryID, CustomerID, InventoryID, StartDate, EndDate, StatusID).Select(r => new
            {
                ID = r.ID,
                OrderNo = r.OrderNo,
                OrderDate = r.OrderDate,
                CustomerOrCNF = (r.ReceivedTypeID == 0 ? r.evsaro_customer_master.Name : r.evsaro_inventory_as_cnf.Name),
                StatusID = r.LastStatusID,
                Description = r.ReceivedTypeID == 0 ? r.evsaro_customer_master.CanHoldOrder.Value ? r.evsaro_customer_master.LastOnHoldReason : "" : string.Empty
            }).ToList();

            ugResult.DataSource = vso;
            ugResult.DataBind();
        }

        /// <summary>
        /// Reset reloads the unfiltered list instead of running Find with the reset values.
        /// </summary>
        private void uBtnReset_Click(object sender, EventArgs e)
        {
            initFilter();
            BindGridView();
        }

        /// <summary>
        /// The (long) cast needs the ID cell to hold a boxed long. Only the first selected row is
        /// used.
        /// </summary>
        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count > 0)
            {
                long ID = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

                BaseForm form = new OrderManageEditorForm();
                form.Id = ID;
                OpenForm(form, this);
            }
            else
                ShowWarning("Please select at least one order to edit");
        }

        /// <summary>
        /// This handler belongs to the button labelled "Cancel". After the user confirms, it sets
        /// status 14 and reloads the grid only when ChanegeStatus returns an order.
        /// </summary>
        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count > 0)
            {
                if (ShowQuestion("Do you want to close this order information?") == DialogResult.Yes)
                {
                    long ID = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

                    brivavik_sales_order_header so = OrderService.ChanegeStatus(ID, 14, UserID);

                    if (so != null)
                    {
                        ShowInformation("Information saved successfully.");
                        BindGridView();
                    }
                }
            }
            else
                ShowWarning("Please select at least one order to cancel.");
        }
        #region Public Method...

        /// <summary>
        /// Setting uOptReceiveType to -1 raises ValueChanged, which hides both filter panels. Both
        /// date pickers start at the current date.
        /// </summary>
        public void initFilter()
        {
            uTxtStartDate.Value = uTxtEndDate.Value = DateTime.Now;
            uCmbStatus.Value = uCmbCustomer.Value = uCmbInventory.Value = 0;
            uOptReceiveType.Value = -1;
        }

        /// <summary>
        /// Passes null for every filter, so only the form's InventoryID limits the query.
        /// </summary>
        public void BindGridView()
        {
            long? InventoryID = this.InventoryID;

            var vso = OrderService.GetPendingOrOnholdOrders((long)InventoryID, null, null, null, null, null).Select(r => new
            {
                ID = r.ID,
                OrderNo = r.OrderNo,
                OrderDate = r.OrderDate,
                CustomerOrCNF = (r.ReceivedTypeID == 0 ? r.evsaro_customer_master.Name : r.evsaro_inventory_as_cnf.Name),
                StatusID = r.LastStatusID,
                Description = r.ReceivedTypeID == 0 ? r.evsaro_customer_master.CanHoldOrder.Value ? r.evsaro_customer_master.LastOnHoldReason : "" : string.Empty
            }).ToList();

            ugResult.DataSource = vso;
            ugResult.DataBind();
        }

        #endregion

        /// <summary>
        /// Works the same way as uBtnAdd_Click but opens OrderManagePopupForm.
        /// </summary>
        private void uBtnView_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count > 0)
            {
                long ID = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

                BaseForm form = new OrderManagePopupForm();
                form.Id = ID;
                OpenForm(form, this);
            }
            else
                ShowWarning("Please select at least one order to edit");
        }
    }
}
