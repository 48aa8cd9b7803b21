/*
 * Row shapes for the master tables that MasterServices reads, each member filled by position from
 * one query. Nullable members read through Get<T> become null on a database NULL.
 */
using System;

namespace SS.ServerData
{
    public class evsaro_inventory_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }

    public class evsaro_location_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }

    public class evsaro_customer_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// Set together with LastOnHoldReason by CustomerService.UpdateHoldStatus.
        /// </summary>
        public bool? CanHoldOrder { get; set; }
        public string LastOnHoldReason { get; set; }
        public long? LocationID { get; set; }
        public long InventoryID { get; set; }
        /// <summary>
        /// Built only when LocationID is not null, so null here means the customer has no location.
        /// </summary>
        public evsaro_location_master evsaro_location_master { get; set; }
    }

    public class evsaro_product_category_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }

    public class evsaro_product_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public long CategoryID { get; set; }
    }

    public class evsaro_packingsize_master
    {
        public long ID { get; set; }
        public long ProductID { get; set; }
        public string PackingSize { get; set; }
    }

    public class evsaro_financial_year_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Both dates lie inside the year, because FinancialYearService.GetByDate matches with SQL
        /// between, which includes its ends.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// A signed-in employee: the key, name and access values MDIForm keeps.
    /// </summary>
    public class evsaro_employee_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public int? EmployeeTypeID { get; set; }
        /// <summary>
        /// A value of 1 lets GetAllActiveByEmployeeAndInventory return every executive of the
        /// inventory; any other value narrows that list.
        /// </summary>
        public int AccessType { get; set; }
        public long? InventoryID { get; set; }
    }

    public class evsaro_user_menu_priviledge
    {
        /// <summary>
        /// A NULL column gives null here, which callers must treat apart from false.
        /// </summary>
        public bool? IsAdd { get; set; }
        public bool? IsEdit { get; set; }
        public bool? IsDelete { get; set; }
        public bool? IsPrint { get; set; }
    }
}
