/*
 * Provides a screen for entering or editing one received order, sourced either from a customer or
 * from another inventory. Two cascades of combo boxes feed the entry: location to customer to
 * sales representative, and category to product to packing size. Each setter of a combo's index or
 * value fires that combo's ValueChanged handler, which rebinds the next combo. Line items are kept
 * in the salesorderdetail list and rebound to the grid after every add or delete. On save the form
 * validates its input, then either updates the existing order or creates a new one, and for new
 * orders it may send an email and an SMS or WhatsApp message.
 */
namespace brivaVik
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinSchedule;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using SS.ServerData;
    using SS.Services;
    using Infragistics.Shared;
    using SS.Utils;

    /// <summary>
    /// Reads the inherited InventoryID with .Value in LoadControls and on save, so it must be set
    /// before the form loads. Opener must be an OrderReceiveViewForm, because a successful save
    /// casts it to refresh that form's grid.
    /// </summary>
    public class OrderReceiveEditorForm : BaseForm
    {
        private UltraPanel uPanelLeft;
        private UltraPanel uPanelRight;
        private UltraOptionSet uOptReceiveType;
        private UltraPanel uPanelCustomer;
        private UltraComboEditor uCmbCustomer;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel1;
        private UltraComboEditor uCmbLocation;
        private UltraPanel uPanelInventory;
        private UltraLabel ultraLabel11;
        private UltraComboEditor uCmbInventory;
        private UltraPanel uPanelEntry;
        private UltraTextEditor uTxtQuantity;
        private UltraLabel ultraLabel5;
        private UltraComboEditor uCmbPackingSize;
        private UltraLabel ultraLabel4;
        private UltraComboEditor uCmbProduct;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraComboEditor uCmbCategory;
        private UltraPanel uPanelLeftBottom;
        private UltraButton uBtnAddItem;
        private UltraButton uBtnReset;
        private UltraPanel uPanelHeader;
        private UltraTextEditor uTxtDeliveryInstruction;
        private UltraTextEditor uTxtTransportation;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel9;
        private UltraComboEditor uCmbSalesRepresentative;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        private UltraCalendarCombo uTxtOrderDate;
        private UltraPanel uPanelDetail;
        private UltraGrid ugResult;
        private UltraPanel uPanelRightBottom;
        private UltraButton uBtnSave;
        private UltraButton uBtnClose;
        /// <summary>
        /// Holds the order lines in memory and serves as the grid's data source. A line is
        /// identified by the pair ProductID and PackingSizeID: adding a pair that is already
        /// present is refused, and delete removes by that pair.
        /// </summary>
        private List<ReceiveOrderDetail> salesorderdetail = new List<ReceiveOrderDetail>();
        /// <summary>
        /// Holds the representatives of the currently chosen customer. It is reset on every
        /// customer change and read at save time to collect mobile numbers.
        /// </summary>
        private List<Executive> executives = new List<Executive>();
        private IContainer components = null;

        public OrderReceiveEditorForm()
        {
            InitializeComponent();
            salesorderdetail = new List<ReceiveOrderDetail>();
        }
        /// <summary>
        /// LoadControls must run first, so that the combos have lists before initControls selects
        /// index 0 in them. The existing-order values are applied after that reset and overwrite
        /// the defaults.
        /// </summary>
        private void OrderReceiveEditorForm_Load(object sender, EventArgs e)
        {
            LoadControls();
            initControls();

            if (this.Id.HasValue)
            {
                brivavik_sales_order_header order = OrderService.GetById(this.Id.Value);
                // Setting this value goes through uOptReceiveType_ValueChanged, which shows either
                // the customer panel or the inventory panel.
                this.uOptReceiveType.Value = order.ReceivedTypeID.Value;

                // 0 and 1 are the DataValues of the Customer and Inventory option items.
                if (order.ReceivedTypeID.Value == 0)
                {
                    if (order.evsaro_customer_master.evsaro_location_master != null)
                        this.uCmbLocation.Value = order.evsaro_customer_master.evsaro_location_master.ID;
                    this.uCmbCustomer.Value = order.evsaro_customer_master.ID;
                }
                else
                {
                    this.uCmbInventory.Value = order.evsaro_inventory_as_cnf.ID;
                }

                this.uTxtOrderDate.Value = order.OrderDate.Value;
                this.uCmbSalesRepresentative.Value = order.EmployeeID;
                this.uTxtTransportation.Text = order.TransporterName;
                this.uTxtDeliveryInstruction.Text = order.DeliveryInstruction;

                // Maps each stored detail into the grid's line type. The nullable IDs and quantity
                // are read with .Value, so a null in any of them throws here.
                salesorderdetail = order.brivavik_sales_order_detail.Select(r => new ReceiveOrderDetail()
                {
                    ProductID = r.ProductID.Value,
                    ProductName = r.evsaro_product_master.Name,
                    PackingSizeID = r.PackingSizeID.Value,
                    PackingSize = r.evsaro_packingsize_master.PackingSize,
                    QuantityUnit = r.OrderedQuantity.Value
                }).ToList();

                this.ugResult.DataSource = salesorderdetail;
                this.ugResult.DataBind();
            }
        }
        /// <summary>
        /// Both panels occupy the same spot, so exactly one is visible for 0 or 1. Any other value
        /// leaves them as they were.
        /// </summary>
        private void uOptReceiveType_ValueChanged(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(this.uOptReceiveType.Value))
            {
                case 0:
                    this.uPanelCustomer.Visible = true;
                    this.uPanelInventory.Visible = false;
                    break;
                case 1:
                    this.uPanelCustomer.Visible = false;
                    this.uPanelInventory.Visible = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Index 0 is the placeholder, so only an index above 0 narrows the list to that location.
        /// Otherwise all active customers of the current inventory are listed.
        /// </summary>
        private void uCmbLocation_ValueChanged(object sender, EventArgs e)
        {
            List<evsaro_customer_master> customers = CustomerService.GetAllActiveByInventory(this.InventoryID);
            if (this.uCmbLocation.SelectedIndex > 0)
                customers = CustomerService.GetAllActiveByLocation((long)this.uCmbLocation.Value);

            // The placeholder has ID 0. Selecting it on the next lines fires
            // uCmbCustomer_ValueChanged.
            customers.Insert(0, new evsaro_customer_master() { ID = 0, Name = "-- Please Select --" });
            this.uCmbCustomer.DataSource = customers;
            this.uCmbCustomer.DisplayMember = "Name";
            this.uCmbCustomer.ValueMember = "ID";
            this.uCmbCustomer.DataBind();
            this.uCmbCustomer.SelectedIndex = 0;
        }
        /// <summary>
        /// Representatives are rebound only for a real customer. On the placeholder, executives
        /// becomes empty while the representative combo keeps whatever list it had.
        /// </summary>
        private void uCmbCustomer_ValueChanged(object sender, EventArgs e)
        {
            executives = new List<Executive>();
            if (this.uCmbCustomer.SelectedIndex > 0)
            {
                executives = EmployeeService.GetAllActiveByCustomer((long)this.uCmbCustomer.Value);
                // This list gets no placeholder, so index 0 selects the first representative
                // returned.
                this.uCmbSalesRepresentative.DataSource = executives;
                this.uCmbSalesRepresentative.DisplayMember = "Name";
                this.uCmbSalesRepresentative.ValueMember = "ID";
                this.uCmbSalesRepresentative.DataBind();
                this.uCmbSalesRepresentative.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// With no category chosen the product list falls back to all active products.
        /// </summary>
        private void uCmbCategory_ValueChanged(object sender, EventArgs e)
        {
            List<evsaro_product_master> products = new List<evsaro_product_master>();
            if (this.uCmbCategory.SelectedIndex > 0)
                products = ProductService.GetAllActiveByCategory((long)this.uCmbCategory.Value);
            else
                products = ProductService.GetAllActive();

            products.Insert(0, new evsaro_product_master() { ID = 0, Name = "-- Please Select --" });
            this.uCmbProduct.DataSource = products;
            this.uCmbProduct.DisplayMember = "Name";
            this.uCmbProduct.ValueMember = "ID";
            this.uCmbProduct.DataBind();
            this.uCmbProduct.SelectedIndex = 0;
        }
        /// <summary>
        /// Packing sizes are loaded only for a real product. With none chosen, only the placeholder
        /// remains.
        /// </summary>
        private void uCmbProduct_ValueChanged(object sender, EventArgs e)
        {
            List<evsaro_packingsize_master> packingsizes = new List<evsaro_packingsize_master>();
            if (this.uCmbProduct.SelectedIndex > 0)
                packingsizes = PackingSizeService.GetAllActiveByProductID((long)this.uCmbProduct.Value);
            packingsizes.Insert(0, new evsaro_packingsize_master() { ID = 0, PackingSize = "-- Please Select --" });
            this.uCmbPackingSize.DataSource = packingsizes;
            this.uCmbPackingSize.DisplayMember = "PackingSize";
            this.uCmbPackingSize.ValueMember = "ID";
            this.uCmbPackingSize.DataBind();
            this.uCmbPackingSize.SelectedIndex = 0;
        }
        /// <summary>
        /// Adds one line from the entry panel. IsPartialValid has already confirmed that the
        /// quantity parses as a decimal above 0 before Convert.ToDecimal reads it. Product and
        /// packing-size names are fetched again from the services rather than taken from the
        /// combos.
        /// </summary>
        private void uBtnAddItem_Click(object sender, EventArgs e)
        {
            if (!IsPartialValid)
                return;

            long ProductID = (long)this.uCmbProduct.Value;
            long PackingSizeID = (long)this.uCmbPackingSize.Value;

            // For example, adding product 5 with packing size 2 a second time finds one match and
            // only warns.
            int ExistanceCheck = salesorderdetail.Where(r => r.ProductID == ProductID && r.PackingSizeID == PackingSizeID).Count();

            if (ExistanceCheck > 0)
            {
                ShowWarning("This information already exists.");
            }
            else
            {
                evsaro_product_master product = ProductService.GetById(ProductID);
                evsaro_packingsize_master packingsize = PackingSizeService.GetById(PackingSizeID);

                salesorderdetail.Add(new ReceiveOrderDetail()
                {
                    ProductID = product.ID,
                    ProductName = product.Name,
                    PackingSizeID = packingsize.ID,
                    PackingSize = packingsize.PackingSize,
                    QuantityUnit = Convert.ToDecimal(this.uTxtQuantity.Text)
                });

                this.ugResult.DataSource = salesorderdetail;
                this.ugResult.DataBind();

                // Resetting the category cascades through its handler, and then through the
                // product handler, so product and packing size return to their placeholders as
                // well.
                uCmbCategory.SelectedIndex = 0;
                this.uTxtQuantity.Text = "0";
            }
        }
        /// <summary>
        /// Clears only the entry panel. The header fields and the added lines stay.
        /// </summary>
        private void uBtnReset_Click(object sender, EventArgs e)
        {
            uCmbCategory.SelectedIndex = 0;
            this.uTxtQuantity.Text = "0";
        }
        /// <summary>
        /// Fills the text of the Delete button column for each row as the grid creates it.
        /// </summary>
        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells.Exists("Delete"))
                e.Row.Cells["Delete"].Value = "Delete";
        }
        private void ugResult_ClickCellButton(object sender, CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;
            switch (e.Cell.Column.Key)
            {
                case "Delete":
                    if (System.Windows.Forms.DialogResult.Yes == ShowQuestion("Do you want to delete this information?"))
                    {
                        long ProductID = (long)row.Cells["ProductID"].Value;
                        long PackingSizeID = (long)row.Cells["PackingSizeID"].Value;
                        // RemoveAll deletes every line with this pair. Because adding refuses
                        // duplicates, that is at most one line.
                        salesorderdetail.RemoveAll(r => r.ProductID == ProductID && r.PackingSizeID == PackingSizeID);
                        this.ugResult.DataSource = salesorderdetail;
                        this.ugResult.DataBind();
                    }
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Nothing is saved unless IsValid passes. The form closes only when the service returns a
        /// non-null order; otherwise it shows an error and stays open.
        /// </summary>
        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid)
                return;

            // Exactly one of CustomerID and InventoryAsCNFID gets a value, chosen by the receive
            // type. The other is null.
            long? CustomerID = (int)this.uOptReceiveType.Value == 0 ? (long?)this.uCmbCustomer.Value : null;
            long? InventoryAsCNFID = (int)this.uOptReceiveType.Value == 1 ? (long?)this.uCmbInventory.Value : null;
            // A negative index means no representative is selected, and the order is saved without
            // an executive.
            long? ExecutiveID = this.uCmbSalesRepresentative.SelectedIndex < 0 ? (long?)null : (long?)this.uCmbSalesRepresentative.Value;

            // Editing passes the existing Id to SaveOrUpdate. Status and user are not passed on
            // this path, and no email or message is sent.
            if (this.Id.HasValue)
            {
                brivavik_sales_order_header order = OrderService.SaveOrUpdate(this.Id.Value, Convert.ToInt32(this.uOptReceiveType.Value), CustomerID, InventoryAsCNFID, this.InventoryID.Value, Common.ConvertToDateTime(this.uTxtOrderDate.Text), this.uTxtTransportation.Text, this.uTxtDeliveryInstruction.Text, ExecutiveID, salesorderdetail);
                if (order != null)
                {
                    ShowInformation("Information saved successfully.");
                    ((OrderReceiveViewForm)this.Opener).BindGridView();
                    Close();
                }
                else
                {
                    ShowError("Information does not save due to error.");
                }
            }
            else
            {
                // New orders start as AwaitingApproval and become OnHold when the customer's
                // CanHoldOrder flag is true. Inventory orders always keep the default.
                OrderStatus OrderStatus = OrderStatus.AwaitingApproval;

                string[] Receiversmobileno = new string[0];

                if (CustomerID.HasValue)
                {
                    evsaro_customer_master customer = CustomerService.GetById(CustomerID.Value);

                    if (customer.CanHoldOrder.Value)
                        OrderStatus = OrderStatus.OnHold;

                    // Only a number of exactly 10 characters is kept. Any other length, or an
                    // empty number, adds nothing.
                    string check_sms_mobileno = string.IsNullOrEmpty(customer.MobileNo) || customer.MobileNo.Length != 10
                                    ? string.Empty
                                    : customer.MobileNo;

                    List<string> mobileno = new List<string>();

                    if (!string.IsNullOrEmpty(check_sms_mobileno))
                        mobileno.Add(check_sms_mobileno);

                    // Takes representatives that are not of Type 3 and have 10-character numbers,
                    // then unions them with the customer's number. Union drops duplicates, so a
                    // number shared by the customer and a representative appears once.
                    Receiversmobileno = executives
                   .Where(r => !string.IsNullOrEmpty(r.MobileNo) && r.Type != 3 && Convert.ToString(r.MobileNo).Length == 10)
                   .Select(o => o.MobileNo).ToArray()
                   .Union(mobileno).ToArray();

                }

                brivavik_sales_order_header order = OrderService.Save(Convert.ToInt32(this.uOptReceiveType.Value), CustomerID, InventoryAsCNFID, this.InventoryID.Value, Common.ConvertToDateTime(this.uTxtOrderDate.Text), this.uTxtTransportation.Text, this.uTxtDeliveryInstruction.Text, ExecutiveID, OrderStatus, this.UserID, salesorderdetail);

                if (order != null)
                {
                    // The email goes out only when the saved order's LastStatusID is 1.
                    if (order.LastStatusID == 1)
                        SendMail(order);

                    if (Receiversmobileno.Length != 0)
                    {
                        // Recipients are sent as a single comma-separated string, so two numbers
                        // become "first,second".
                        string mobilelist = string.Join(",", Receiversmobileno.ToArray());
                        SendMessage(order, mobilelist);
                    }

                    ShowInformation(string.Format("Information saved successfully.{0}Your Order Number:{1}", System.Environment.NewLine, order.OrderNo));
                    ((OrderReceiveViewForm)this.Opener).BindGridView();
                    Close();
                }
                else
                {
                    ShowError("Information does not save due to error.");
                }
            }
        }
        /// <summary>
        /// Checks product, packing size, then quantity, in that order. The first failure shows a
        /// warning, focuses the offending control and returns false. An index of 0 or less covers
        /// both the placeholder and no selection. For quantity, "abc" fails to parse, while "0" and
        /// "-1" parse but fail the greater-than-0 test.
        /// </summary>
        private bool IsPartialValid
        {
            get
            {
                if (this.uCmbProduct.SelectedIndex <= 0)
                {
                    ShowWarning("Please select product name.");
                    this.uCmbProduct.Focus();
                    return false;
                }
                else if (this.uCmbPackingSize.SelectedIndex <= 0)
                {
                    ShowWarning("Please select packing size.");
                    this.uCmbPackingSize.Focus();
                    return false;
                }
                else if (string.IsNullOrEmpty(this.uTxtQuantity.Text))
                {
                    ShowWarning("Please enter valid quantity.");
                    this.uTxtQuantity.Focus();
                    return false;
                }

                decimal Quantity;
                if (!decimal.TryParse(this.uTxtQuantity.Text, out Quantity))
                {
                    ShowWarning("Please enter valid quantity.");
                    this.uTxtQuantity.Focus();
                    return false;
                }
                else if (Quantity <= 0)
                {
                    ShowWarning("Quantity should be greater than 0.");
                    this.uTxtQuantity.Focus();
                    return false;
                }

                return true;
            }
        }
        /// <summary>
        /// Each read shows warnings and moves focus, so read it once per action. The order date
        /// must fall in an existing financial year, the source matching the receive type must be
        /// chosen, and the grid needs at least one row.
        /// </summary>
        private bool IsValid
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.uTxtOrderDate.Text))
                {
                    ShowWarning("Please enter valid order date.");
                    this.uTxtOrderDate.Focus();
                    return false;
                }

                evsaro_financial_year_master financialyear = FinancialYearService.GetByDate(Common.ConvertToDateTime(this.uTxtOrderDate.Text));

                if (financialyear == null)
                {
                    ShowWarning("Please contact your administrator to create financial year.");
                    this.uTxtOrderDate.Focus();
                    return false;
                }

                if ((int)this.uOptReceiveType.Value == 0 && this.uCmbCustomer.SelectedIndex <= 0)
                {
                    ShowWarning("Please select customer name.");
                    this.uCmbCustomer.Focus();
                    return false;
                }
                else if ((int)this.uOptReceiveType.Value == 1 && this.uCmbInventory.SelectedIndex <= 0)
                {
                    ShowWarning("Please select inventory name.");
                    this.uCmbInventory.Focus();
                    return false;
                }
                else if (ugResult.Rows.Count <= 0)
                {
                    ShowWarning("Please add at least one item");
                    return false;
                }

                return true;
            }
        }
        /// <summary>
        /// Builds the email from configuration values. In the subject, {0} is the order number. In
        /// the body, {0} is the customer name, {1} the order number and {2} the date as dd/MM/yyyy.
        /// A send failure only shows an error, because the order is already saved by then.
        /// </summary>
        private void SendMail(brivavik_sales_order_header Order)
        {
            string SmtpServer = ConfigurationService.GetValueByKey("SMTP_SERVER");
            int SmtpPort = Convert.ToInt32(ConfigurationService.GetValueByKey("SMTP_PORT"));
            bool EnableSSL = Convert.ToBoolean(ConfigurationService.GetValueByKey("SMTP_SSL"));
            string SmtpUserName = ConfigurationService.GetValueByKey("SMTP_USER");
            string SmtpPassword = ConfigurationService.GetValueByKey("SMTP_PASSWORD");
            string SmtpMailFrom = ConfigurationService.GetValueByKey("SMTP_MAIL_FROM");
            string BrivaVikMailTo = ConfigurationService.GetValueByKey("BRIVAVIK_MAIL_TO");
            string BrivaVikMailSubject = ConfigurationService.GetValueByKey("BRIVAVIK_ON_HOLD_ORDER_RECEIVE_SUBJECT");
            string BrivaVikMailBody = ConfigurationService.GetValueByKey("BRIVAVIK_ON_HOLD_ORDER_RECEIVE_MAILBODY");

            BrivaVikMailSubject = string.Format(BrivaVikMailSubject, Order.OrderNo);
            BrivaVikMailBody = string.Format(BrivaVikMailBody, Order.evsaro_customer_master.Name, Order.OrderNo, Order.OrderDate.Value.ToString("dd/MM/yyyy"));

            bool success = EmailHelper.SendMail(SmtpServer, SmtpPort, EnableSSL, SmtpUserName, SmtpPassword, SmtpMailFrom, BrivaVikMailTo, BrivaVikMailSubject, BrivaVikMailBody);
            if (!success)
                ShowError("Email does not send due to some error");
        }
        /// <summary>
        /// The configured service type picks the SMS or WhatsApp template. Any other value sends
        /// nothing.
        /// </summary>
        private void SendMessage(brivavik_sales_order_header Order, string ReceiversMobileNos)
        {
            string BrivaVikMessageServiceType = ConfigurationService.GetValueByKey("BRIVAVIK_ORDER_MESSAGE_SERVICE_TYPE");
            if (BrivaVikMessageServiceType == "SMS")
            {
                string BrivaVikSMSBody = ConfigurationService.GetValueByKey("BRIVAVIK_ORDER_RECEIVE_SMSBODY");
                // Each line renders as "name (packing size)-quantity C/S", with the quantity to
                // three decimals, so 12.5 becomes 12.500. The template's {0} to {3} take the
                // customer name, order number, date as dd.MM.yyyy and this comma-joined list.
                string[] productdetails = Order.brivavik_sales_order_detail.Select(r => string.Format("{0} ({1})-{2} C/S", r.evsaro_product_master.Name, r.evsaro_packingsize_master.PackingSize, r.OrderedQuantity.Value.ToString("#0.000"))).ToArray();
                string productList = string.Join(", ", productdetails);
                BrivaVikSMSBody = string.Format(BrivaVikSMSBody, Order.evsaro_customer_master.Name, Order.OrderNo, Order.OrderDate.Value.ToString("dd.MM.yyyy"), productList);
                bool success = SendSMS(ReceiversMobileNos, BrivaVikSMSBody);
            }
            else if (BrivaVikMessageServiceType == "WHATSAPP")
            {
                string BrivaVikSMSBody = ConfigurationService.GetValueByKey("BRIVAVIK_ORDER_RECEIVE_WHATSAPPBODY");
                string[] productdetails = Order.brivavik_sales_order_detail.Select(r => string.Format("{0} ({1})-{2} C/S", r.evsaro_product_master.Name, r.evsaro_packingsize_master.PackingSize, r.OrderedQuantity.Value.ToString("#0.000"))).ToArray();
                string productList = string.Join(", ", productdetails);
                BrivaVikSMSBody = string.Format(BrivaVikSMSBody, Order.evsaro_customer_master.Name, Order.OrderNo, Order.OrderDate.Value.ToString("dd.MM.yyyy"), productList);
                bool success = SendWhatsApp(ReceiversMobileNos, BrivaVikSMSBody);
            }
        }
        /// <summary>
        /// Binds the inventory, location and category combos, each with an ID-0 placeholder at
        /// index 0. The current inventory is removed from the inventory list so an order cannot
        /// come from the same inventory. No index is selected here; initControls does that.
        /// </summary>
        private void LoadControls()
        {
            List<evsaro_inventory_master> inventories = InventoryService.GetAllActive();
            inventories.RemoveAll(i => i.ID == this.InventoryID.Value);
            inventories.Insert(0, new evsaro_inventory_master() { ID = 0, Name = "-- Please Select --" });
            this.uCmbInventory.DataSource = inventories;
            this.uCmbInventory.DisplayMember = "Name";
            this.uCmbInventory.ValueMember = "ID";
            this.uCmbInventory.DataBind();

            List<evsaro_location_master> locations = LocationService.GetAllActiveByInventory(this.InventoryID);
            locations.Insert(0, new evsaro_location_master() { ID = 0, Name = "-- Please Select --" });
            this.uCmbLocation.DataSource = locations;
            this.uCmbLocation.DisplayMember = "Name";
            this.uCmbLocation.ValueMember = "ID";
            this.uCmbLocation.DataBind();

            List<evsaro_product_category_master> categories = ProductCategoryService.GetAllActive();
            categories.Insert(0, new evsaro_product_category_master() { ID = 0, Name = "-- Please Select --" });
            this.uCmbCategory.DataSource = categories;
            this.uCmbCategory.DisplayMember = "Name";
            this.uCmbCategory.ValueMember = "ID";
            this.uCmbCategory.DataBind();
        }
        /// <summary>
        /// Puts the form into its blank state. Selecting index 0 fires the location and category
        /// handlers, which fill the customer and product combos.
        /// </summary>
        private void initControls()
        {
            this.uOptReceiveType.Value = 0;
            this.uCmbInventory.SelectedIndex = this.uCmbLocation.SelectedIndex = this.uCmbCustomer.SelectedIndex = this.uCmbCategory.SelectedIndex = this.uCmbSalesRepresentative.SelectedIndex = 0;
            this.uTxtQuantity.Text = "0";

            this.uTxtOrderDate.Value = DateTime.Now;
            this.uTxtTransportation.Text = this.uTxtDeliveryInstruction.Text = string.Empty;

            // Binds an empty projection so the grid shows its columns with no rows.
            var dataSource = new List<ReceiveOrderDetail>().Select(r => new { r.ProductID, r.ProductName, r.PackingSizeID, r.PackingSize, r.QuantityUnit }).ToList();
            this.ugResult.DataSource = dataSource;
            this.ugResult.DataBind();
        }

        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers. The grid hides the ProductID and
        /// PackingSizeID columns, adds a Delete button column, and shows a total of QuantityUnit to
        /// three decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSizeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuantityUnit");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Delete", 0);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "QuantityUnit", 4, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "QuantityUnit", 4, true);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.uPanelLeft = new Infragistics.Win.Misc.UltraPanel();
            this.uPanelLeftBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnAddItem = new Infragistics.Win.Misc.UltraButton();
            this.uBtnReset = new Infragistics.Win.Misc.UltraButton();
            this.uPanelEntry = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtQuantity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbPackingSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbProduct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uPanelCustomer = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uPanelInventory = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbInventory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uOptReceiveType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uPanelRight = new Infragistics.Win.Misc.UltraPanel();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelDetail = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelHeader = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtDeliveryInstruction = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtTransportation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbSalesRepresentative = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtOrderDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uPanelLeft.ClientArea.SuspendLayout();
            this.uPanelLeft.SuspendLayout();
            this.uPanelLeftBottom.ClientArea.SuspendLayout();
            this.uPanelLeftBottom.SuspendLayout();
            this.uPanelEntry.ClientArea.SuspendLayout();
            this.uPanelEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbPackingSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).BeginInit();
            this.uPanelCustomer.ClientArea.SuspendLayout();
            this.uPanelCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbLocation)).BeginInit();
            this.uPanelInventory.ClientArea.SuspendLayout();
            this.uPanelInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReceiveType)).BeginInit();
            this.uPanelRight.ClientArea.SuspendLayout();
            this.uPanelRight.SuspendLayout();
            this.uPanelRightBottom.ClientArea.SuspendLayout();
            this.uPanelRightBottom.SuspendLayout();
            this.uPanelDetail.ClientArea.SuspendLayout();
            this.uPanelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).BeginInit();
            this.uPanelHeader.ClientArea.SuspendLayout();
            this.uPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryInstruction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtTransportation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbSalesRepresentative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderDate)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelLeft
            // 
            this.uPanelLeft.ClientArea.Controls.Add(this.uPanelLeftBottom);
            this.uPanelLeft.ClientArea.Controls.Add(this.uPanelEntry);
            this.uPanelLeft.ClientArea.Controls.Add(this.uPanelCustomer);
            this.uPanelLeft.ClientArea.Controls.Add(this.uPanelInventory);
            this.uPanelLeft.ClientArea.Controls.Add(this.uOptReceiveType);
            this.uPanelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.uPanelLeft.Location = new System.Drawing.Point(4, 26);
            this.uPanelLeft.Name = "uPanelLeft";
            this.uPanelLeft.Size = new System.Drawing.Size(257, 395);
            this.uPanelLeft.TabIndex = 4;
            // 
            // uPanelLeftBottom
            // 
            this.uPanelLeftBottom.ClientArea.Controls.Add(this.uBtnAddItem);
            this.uPanelLeftBottom.ClientArea.Controls.Add(this.uBtnReset);
            this.uPanelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelLeftBottom.Location = new System.Drawing.Point(0, 365);
            this.uPanelLeftBottom.Name = "uPanelLeftBottom";
            this.uPanelLeftBottom.Size = new System.Drawing.Size(257, 30);
            this.uPanelLeftBottom.TabIndex = 42;
            // 
            // uBtnAddItem
            // 
            appearance1.Image = Properties.Resources.Add;
            this.uBtnAddItem.Appearance = appearance1;
            this.uBtnAddItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnAddItem.Location = new System.Drawing.Point(107, 0);
            this.uBtnAddItem.Name = "uBtnAddItem";
            this.uBtnAddItem.Size = new System.Drawing.Size(75, 30);
            this.uBtnAddItem.TabIndex = 24;
            this.uBtnAddItem.Text = "Add";
            this.uBtnAddItem.Click += new System.EventHandler(this.uBtnAddItem_Click);
            // 
            // uBtnReset
            // 
            appearance2.Image = Properties.Resources.Refresh;
            this.uBtnReset.Appearance = appearance2;
            this.uBtnReset.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnReset.Location = new System.Drawing.Point(182, 0);
            this.uBtnReset.Name = "uBtnReset";
            this.uBtnReset.Size = new System.Drawing.Size(75, 30);
            this.uBtnReset.TabIndex = 25;
            this.uBtnReset.Text = "Reset";
            this.uBtnReset.Click += new System.EventHandler(this.uBtnReset_Click);
            // 
            // uPanelEntry
            // 
            this.uPanelEntry.ClientArea.Controls.Add(this.uTxtQuantity);
            this.uPanelEntry.ClientArea.Controls.Add(this.ultraLabel5);
            this.uPanelEntry.ClientArea.Controls.Add(this.uCmbPackingSize);
            this.uPanelEntry.ClientArea.Controls.Add(this.ultraLabel4);
            this.uPanelEntry.ClientArea.Controls.Add(this.uCmbProduct);
            this.uPanelEntry.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelEntry.ClientArea.Controls.Add(this.ultraLabel3);
            this.uPanelEntry.ClientArea.Controls.Add(this.uCmbCategory);
            this.uPanelEntry.Location = new System.Drawing.Point(8, 146);
            this.uPanelEntry.Name = "uPanelEntry";
            this.uPanelEntry.Size = new System.Drawing.Size(240, 210);
            this.uPanelEntry.TabIndex = 41;
            // 
            // uTxtQuantity
            // 
            this.uTxtQuantity.Location = new System.Drawing.Point(5, 180);
            this.uTxtQuantity.Name = "uTxtQuantity";
            this.uTxtQuantity.Size = new System.Drawing.Size(223, 23);
            this.uTxtQuantity.TabIndex = 37;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 157);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(105, 16);
            this.ultraLabel5.TabIndex = 36;
            this.ultraLabel5.Text = "Quantity (Kg./Ltr.)";
            // 
            // uCmbPackingSize
            // 
            this.uCmbPackingSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbPackingSize.Location = new System.Drawing.Point(5, 126);
            this.uCmbPackingSize.Name = "uCmbPackingSize";
            this.uCmbPackingSize.Size = new System.Drawing.Size(223, 23);
            this.uCmbPackingSize.TabIndex = 35;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(72, 16);
            this.ultraLabel4.TabIndex = 34;
            this.ultraLabel4.Text = "Packing Size";
            // 
            // uCmbProduct
            // 
            this.uCmbProduct.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbProduct.Location = new System.Drawing.Point(5, 74);
            this.uCmbProduct.Name = "uCmbProduct";
            this.uCmbProduct.Size = new System.Drawing.Size(223, 23);
            this.uCmbProduct.TabIndex = 33;
            this.uCmbProduct.ValueChanged += new System.EventHandler(this.uCmbProduct_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(53, 16);
            this.ultraLabel2.TabIndex = 30;
            this.ultraLabel2.Text = "Category";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 52);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(46, 16);
            this.ultraLabel3.TabIndex = 32;
            this.ultraLabel3.Text = "Product";
            // 
            // uCmbCategory
            // 
            this.uCmbCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbCategory.Location = new System.Drawing.Point(5, 25);
            this.uCmbCategory.Name = "uCmbCategory";
            this.uCmbCategory.Size = new System.Drawing.Size(223, 23);
            this.uCmbCategory.TabIndex = 31;
            this.uCmbCategory.ValueChanged += new System.EventHandler(this.uCmbCategory_ValueChanged);
            // 
            // uPanelCustomer
            // 
            this.uPanelCustomer.ClientArea.Controls.Add(this.uCmbCustomer);
            this.uPanelCustomer.ClientArea.Controls.Add(this.ultraLabel6);
            this.uPanelCustomer.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelCustomer.ClientArea.Controls.Add(this.uCmbLocation);
            this.uPanelCustomer.Location = new System.Drawing.Point(8, 34);
            this.uPanelCustomer.Name = "uPanelCustomer";
            this.uPanelCustomer.Size = new System.Drawing.Size(240, 106);
            this.uPanelCustomer.TabIndex = 39;
            // 
            // uCmbCustomer
            // 
            this.uCmbCustomer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbCustomer.Location = new System.Drawing.Point(5, 74);
            this.uCmbCustomer.Name = "uCmbCustomer";
            this.uCmbCustomer.Size = new System.Drawing.Size(223, 23);
            this.uCmbCustomer.TabIndex = 33;
            this.uCmbCustomer.ValueChanged += new System.EventHandler(this.uCmbCustomer_ValueChanged);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(50, 16);
            this.ultraLabel6.TabIndex = 30;
            this.ultraLabel6.Text = "Location";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 52);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel1.TabIndex = 32;
            this.ultraLabel1.Text = "Customer";
            // 
            // uCmbLocation
            // 
            this.uCmbLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbLocation.Location = new System.Drawing.Point(5, 25);
            this.uCmbLocation.Name = "uCmbLocation";
            this.uCmbLocation.Size = new System.Drawing.Size(223, 23);
            this.uCmbLocation.TabIndex = 31;
            this.uCmbLocation.ValueChanged += new System.EventHandler(this.uCmbLocation_ValueChanged);
            // 
            // uPanelInventory
            // 
            this.uPanelInventory.ClientArea.Controls.Add(this.ultraLabel11);
            this.uPanelInventory.ClientArea.Controls.Add(this.uCmbInventory);
            this.uPanelInventory.Location = new System.Drawing.Point(8, 34);
            this.uPanelInventory.Name = "uPanelInventory";
            this.uPanelInventory.Size = new System.Drawing.Size(240, 106);
            this.uPanelInventory.TabIndex = 40;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel11.TabIndex = 32;
            this.ultraLabel11.Text = "Inventory";
            // 
            // uCmbInventory
            // 
            this.uCmbInventory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbInventory.Location = new System.Drawing.Point(5, 26);
            this.uCmbInventory.Name = "uCmbInventory";
            this.uCmbInventory.Size = new System.Drawing.Size(223, 23);
            this.uCmbInventory.TabIndex = 33;
            // 
            // uOptReceiveType
            // 
            this.uOptReceiveType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uOptReceiveType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Customer";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Inventory";
            this.uOptReceiveType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uOptReceiveType.ItemSpacingHorizontal = 10;
            this.uOptReceiveType.Location = new System.Drawing.Point(8, 6);
            this.uOptReceiveType.Name = "uOptReceiveType";
            this.uOptReceiveType.Size = new System.Drawing.Size(167, 22);
            this.uOptReceiveType.TabIndex = 35;
            this.uOptReceiveType.Text = "Customer";
            this.uOptReceiveType.ValueChanged += new System.EventHandler(this.uOptReceiveType_ValueChanged);
            // 
            // uPanelRight
            // 
            this.uPanelRight.ClientArea.Controls.Add(this.uPanelRightBottom);
            this.uPanelRight.ClientArea.Controls.Add(this.uPanelDetail);
            this.uPanelRight.ClientArea.Controls.Add(this.uPanelHeader);
            this.uPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelRight.Location = new System.Drawing.Point(261, 26);
            this.uPanelRight.Name = "uPanelRight";
            this.uPanelRight.Size = new System.Drawing.Size(566, 395);
            this.uPanelRight.TabIndex = 5;
            // 
            // uPanelRightBottom
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(0, 365);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(566, 30);
            this.uPanelRightBottom.TabIndex = 42;
            // 
            // uBtnSave
            // 
            appearance3.Image = Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance3;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(416, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 24;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance4.Image = Properties.Resources.close;
            this.uBtnClose.Appearance = appearance4;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(491, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 25;
            this.uBtnClose.Text = "Close";
            // 
            // uPanelDetail
            // 
            this.uPanelDetail.ClientArea.Controls.Add(this.ugResult);
            this.uPanelDetail.Location = new System.Drawing.Point(6, 115);
            this.uPanelDetail.Name = "uPanelDetail";
            this.uPanelDetail.Size = new System.Drawing.Size(554, 241);
            this.uPanelDetail.TabIndex = 41;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Product";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Packing Size";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 150;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.Caption = "Qty (Kg./Ltr.)";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 144;
            ultraGridColumn6.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance6.Image = Properties.Resources.Delete;
            ultraGridColumn6.CellButtonAppearance = appearance6;
            ultraGridColumn6.DefaultCellValue = "Delete";
            ultraGridColumn6.Header.Caption = "";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn6.Width = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            summarySettings1.Appearance = appearance7;
            summarySettings1.DisplayFormat = "{0:#0.000} Kg.";
            summarySettings1.GroupBySummaryValueAppearance = appearance8;
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "Total:";
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance9;
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(554, 241);
            this.ugResult.TabIndex = 87;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            this.ugResult.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugResult_ClickCellButton);
            // 
            // uPanelHeader
            // 
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtDeliveryInstruction);
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtTransportation);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel10);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel9);
            this.uPanelHeader.ClientArea.Controls.Add(this.uCmbSalesRepresentative);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel8);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel7);
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtOrderDate);
            this.uPanelHeader.Location = new System.Drawing.Point(6, 6);
            this.uPanelHeader.Name = "uPanelHeader";
            this.uPanelHeader.Size = new System.Drawing.Size(554, 106);
            this.uPanelHeader.TabIndex = 40;
            // 
            // uTxtDeliveryInstruction
            // 
            this.uTxtDeliveryInstruction.Location = new System.Drawing.Point(133, 72);
            this.uTxtDeliveryInstruction.Name = "uTxtDeliveryInstruction";
            this.uTxtDeliveryInstruction.Size = new System.Drawing.Size(411, 23);
            this.uTxtDeliveryInstruction.TabIndex = 41;
            // 
            // uTxtTransportation
            // 
            this.uTxtTransportation.Location = new System.Drawing.Point(133, 39);
            this.uTxtTransportation.Name = "uTxtTransportation";
            this.uTxtTransportation.Size = new System.Drawing.Size(411, 23);
            this.uTxtTransportation.TabIndex = 40;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 77);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(111, 16);
            this.ultraLabel10.TabIndex = 39;
            this.ultraLabel10.Text = "Delivery Instruction";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel9.TabIndex = 38;
            this.ultraLabel9.Text = "Transportation";
            // 
            // uCmbSalesRepresentative
            // 
            this.uCmbSalesRepresentative.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbSalesRepresentative.Location = new System.Drawing.Point(384, 6);
            this.uCmbSalesRepresentative.Name = "uCmbSalesRepresentative";
            this.uCmbSalesRepresentative.Size = new System.Drawing.Size(160, 23);
            this.uCmbSalesRepresentative.TabIndex = 37;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(260, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(118, 16);
            this.ultraLabel8.TabIndex = 36;
            this.ultraLabel8.Text = "Sales Representative";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(65, 16);
            this.ultraLabel7.TabIndex = 30;
            this.ultraLabel7.Text = "Order Date";
            // 
            // uTxtOrderDate
            // 
            this.uTxtOrderDate.DateButtons.Add(dateButton1);
            this.uTxtOrderDate.Format = "dd/MM/yyyy";
            this.uTxtOrderDate.Location = new System.Drawing.Point(133, 6);
            this.uTxtOrderDate.Name = "uTxtOrderDate";
            this.uTxtOrderDate.NonAutoSizeHeight = 21;
            this.uTxtOrderDate.Size = new System.Drawing.Size(121, 21);
            this.uTxtOrderDate.TabIndex = 35;
            // 
            // OrderReceiveEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 425);
            this.Controls.Add(this.uPanelRight);
            this.Controls.Add(this.uPanelLeft);
            this.Name = "OrderReceiveEditorForm";
            this.Text = "Order Receive";
            this.Load += new System.EventHandler(this.OrderReceiveEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelLeft, 0);
            this.Controls.SetChildIndex(this.uPanelRight, 0);
            this.uPanelLeft.ClientArea.ResumeLayout(false);
            this.uPanelLeft.ResumeLayout(false);
            this.uPanelLeftBottom.ClientArea.ResumeLayout(false);
            this.uPanelLeftBottom.ResumeLayout(false);
            this.uPanelEntry.ClientArea.ResumeLayout(false);
            this.uPanelEntry.ClientArea.PerformLayout();
            this.uPanelEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbPackingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).EndInit();
            this.uPanelCustomer.ClientArea.ResumeLayout(false);
            this.uPanelCustomer.ClientArea.PerformLayout();
            this.uPanelCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbLocation)).EndInit();
            this.uPanelInventory.ClientArea.ResumeLayout(false);
            this.uPanelInventory.ClientArea.PerformLayout();
            this.uPanelInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReceiveType)).EndInit();
            this.uPanelRight.ClientArea.ResumeLayout(false);
            this.uPanelRight.ResumeLayout(false);
            this.uPanelRightBottom.ClientArea.ResumeLayout(false);
            this.uPanelRightBottom.ResumeLayout(false);
            this.uPanelDetail.ClientArea.ResumeLayout(false);
            this.uPanelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.uPanelHeader.ClientArea.ResumeLayout(false);
            this.uPanelHeader.ClientArea.PerformLayout();
            this.uPanelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryInstruction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtTransportation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbSalesRepresentative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderDate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
