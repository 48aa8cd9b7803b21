/*
 * Each combo is filled with a placeholder row (ID 0) at index 0, so "SelectedIndex > 0" is how
 * every handler tells a real choice from none. Picking a customer rebinds the grid, and picking a
 * product reloads the packing sizes. Save checks all three choices and the quantity, stores the
 * allotment, then rebinds the grid for the same customer.
 */
using SS.ServerData;
using SS.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace brivaVik
{
    /// <summary>
    /// Shows the quantities allotted to a customer of the current inventory per product and
    /// packing size, and saves a new allotted quantity, which counts from today on; the list
    /// shows it once saved.
    /// </summary>
    public partial class AllocationSheetForm : BaseForm
    {
        public AllocationSheetForm()
        {
            InitializeComponent();
        }

        private void AllocationSheetForm_Load(object sender, EventArgs e)
        {
            // InventoryID may be null when no inventory is chosen in the main window; the call
            // receives it as it is.
            var customerList = CustomerService.GetAllActiveByInventory(InventoryID);
            customerList.Insert(0, new evsaro_customer_master() { ID = 0, Name = "-- Please Select --" });
            uCmbCustomer.DataSource = customerList;
            uCmbCustomer.DisplayMember = "Name";
            uCmbCustomer.ValueMember = "ID";
            uCmbCustomer.DataBind();
            uCmbCustomer.SelectedIndex = 0;

            var productList = ProductService.GetAllActive();
            productList.Insert(0, new evsaro_product_master() { ID = 0, Name = "-- Please Select --" });
            uCmbProduct.DataSource = productList;
            uCmbProduct.DisplayMember = "Name";
            uCmbProduct.ValueMember = "ID";
            uCmbProduct.DataBind();
            uCmbProduct.SelectedIndex = 0;
        }

        private void uCmbCustomer_ValueChanged(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void uCmbProduct_ValueChanged(object sender, EventArgs e)
        {
            List<evsaro_packingsize_master> packingsizes = new List<evsaro_packingsize_master>();
            // With the placeholder product the list stays empty, so only the placeholder packing
            // size is offered.
            if (this.uCmbProduct.SelectedIndex > 0)
                packingsizes = PackingSizeService.GetAllActiveByProductID((long)this.uCmbProduct.Value);
            packingsizes.Insert(0, new evsaro_packingsize_master() { ID = 0, PackingSize = "-- Please Select --" });
            this.uCmbPackingSize.DataSource = packingsizes;
            this.uCmbPackingSize.DisplayMember = "PackingSize";
            this.uCmbPackingSize.ValueMember = "ID";
            this.uCmbPackingSize.DataBind();
            // Returning to the placeholder after each product change makes the user pick a packing
            // size again; Save rejects index 0.
            this.uCmbPackingSize.SelectedIndex = 0;
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            decimal Quantity;
            if (this.uCmbCustomer.SelectedIndex <= 0)
            {
                ShowWarning("Please select customer name.");
                return;
            }
            else if (this.uCmbProduct.SelectedIndex <= 0)
            {
                ShowWarning("Please select product name.");
                return;
            }
            else if (this.uCmbPackingSize.SelectedIndex <= 0)
            {
                ShowWarning("Please select packing size.");
                return;
            }
            else if (!decimal.TryParse(this.uTxtQuantity.Text, out Quantity) || Quantity < 0)
            {
                ShowWarning("Please enter valid quantity.");
                return;
            }

            // The checks above guarantee no placeholder ID reaches the save, and each cast assumes
            // the bound ID values are longs.
            StockService.SaveAllotment((long)uCmbCustomer.Value, (long)uCmbProduct.Value, (long)uCmbPackingSize.Value, Quantity, UserID);
            // Only the quantity is cleared; the selections stay, so another packing size can be
            // allotted right away.
            uTxtQuantity.Text = "";
            BindGridView();
        }

        private void BindGridView()
        {
            // Binding an empty list for the placeholder clears the previous customer's rows
            // instead of leaving them shown.
            List<CustomerAllotment> res = new List<CustomerAllotment>();
            if (uCmbCustomer.SelectedIndex > 0)
                res = StockService.GetAllotments((long)uCmbCustomer.Value);

            this.ugResult.DataSource = res;
            this.ugResult.DataBind();
        }
    }
}
