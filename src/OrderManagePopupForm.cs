/*
 * Shows one sales order read-only. On load, when the inherited Id has a value, the order header is
 * fetched by that Id, its fields fill the header text boxes, and its detail rows are projected
 * into OrderDetail objects and bound to the grid. When Id has no value, the form opens with empty
 * fields.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SS.ServerData;
using SS.Services;
using SS.Utils;
#endregion

namespace brivaVik
{
    public partial class OrderManagePopupForm : BaseForm
    {
        #region Private Member Variables
        List<OrderDetail> orderdetail = new List<OrderDetail>();
        #endregion

        #region Constructor
        public OrderManagePopupForm()
        {
            InitializeComponent();
            orderdetail = new List<OrderDetail>();
        }

        #endregion

        #region Event Function
        private void OrderManagePopupForm_Load(object sender, EventArgs e)
        {
            if (Id.HasValue)
            {
                brivavik_sales_order_header obj = OrderService.GetById(Id.Value);
                uTxtOrderNo.Text = obj.OrderNo;
                uTxtOrderDate.Text = obj.OrderDate.Value.ToString("dd/MM/yyyy");
                // A ReceivedTypeID of 0 shows the customer's name; any other value shows the CNF
                // entry's name.
                if (obj.ReceivedTypeID.Value == 0)
                {
                    uTxtCustomerOrCNF.Text = obj.evsaro_customer_master.Name;
                }
                else
                {
                    uTxtCustomerOrCNF.Text = obj.evsaro_inventory_as_cnf.Name;
                }
                uTxtTransportation.Text = obj.TransporterName;
                uTxtDeliveryInstruction.Text = obj.DeliveryInstruction;
                // Each nullable id and quantity is read with .Value, so a null in any detail row
                // throws and the grid stays unbound.
                orderdetail = obj.brivavik_sales_order_detail.Select(r => new SS.ServerData.OrderDetail
                {
                    ProductID = r.ProductID.Value,
                    ProductName = r.evsaro_product_master.Name,
                    PackingSizeID = r.PackingSizeID.Value,
                    PackingSize = r.evsaro_packingsize_master.PackingSize,
                    OrderedQuantity = r.OrderedQuantity.Value,
                    RemainingQuantity = r.RemainingQuantity.Value
                }).ToList();

                BindGridView();
            }
        }
        #endregion

        #region Function
        private void BindGridView()
        {
            // Binding an empty list first clears rows from any earlier binding before orderdetail
            // is bound.
            ugResult.DataSource = new List<OrderDetail>();
            ugResult.DataBind();
            ugResult.DataSource = orderdetail;
            ugResult.DataBind();
        }
        #endregion
    }
}
