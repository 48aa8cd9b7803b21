/*
 * Static services that read and update the master, employee, ledger, privilege and configuration
 * tables through Db, mapping each result row by column position, mostly into ServerData shapes.
 * Most methods are single reads through Db.Query, which opens and closes a connection per call.
 * Lookups by key take the first row with Find(r => true), so they return null when no row matches.
 * UpdateHoldStatus opens its own connection for one update, and SaveCollection alone runs in a
 * transaction that locks and settles the party's ledger rows oldest first.
 */
using System;
using System.Collections.Generic;
using SS.ServerData;

namespace SS.Services
{
    public static class InventoryService
    {
        public static List<evsaro_inventory_master> GetAllActive()
        {
            // Columns are read by position, as in every query here, so indexes 0 and 1 follow the
            // select list; reordering it breaks the mapping.
            return Db.Query("select id, name from evsaro_inventory_master where is_active order by name",
                            r => new evsaro_inventory_master { ID = r.GetInt64(0), Name = r.GetString(1) });
        }
    }

    public static class LocationService
    {
        public static List<evsaro_location_master> GetAllActiveByInventory(long? inventoryId)
        {
            // A null inventoryId goes as SQL NULL, and inventory_id = NULL is never true, so the
            // list comes back empty.
            return Db.Query("select id, name from evsaro_location_master where is_active and inventory_id = @inventory order by name",
                            r => new evsaro_location_master { ID = r.GetInt64(0), Name = r.GetString(1) },
                            "inventory", inventoryId);
        }
    }

    public static class ProductCategoryService
    {
        public static List<evsaro_product_category_master> GetAllActive()
        {
            return Db.Query("select id, name from evsaro_product_category_master where is_active order by name", Read);
        }

        /// <summary>
        /// Same as GetAllActive without the is_active filter; both share Read.
        /// </summary>
        public static List<evsaro_product_category_master> GetAll()
        {
            return Db.Query("select id, name from evsaro_product_category_master order by name", Read);
        }

        private static evsaro_product_category_master Read(Npgsql.NpgsqlDataReader r)
        {
            return new evsaro_product_category_master { ID = r.GetInt64(0), Name = r.GetString(1) };
        }
    }

    public static class ProductService
    {
        /// <summary>
        /// Ends in a space so each method can append its where clause straight after it.
        /// </summary>
        private const string Select = "select id, name, category_id from evsaro_product_master ";

        public static List<evsaro_product_master> GetAllActive()
        {
            return Db.Query(Select + "where is_active order by name", Read);
        }

        public static List<evsaro_product_master> GetAllActiveByCategory(long categoryId)
        {
            return Db.Query(Select + "where is_active and category_id = @category order by name", Read, "category", categoryId);
        }

        public static List<evsaro_product_master> GetAllActiveByCategoryIds(long[] categoryIds)
        {
            // The long[] goes as one array parameter matched with = any(...), so an empty array
            // matches no product.
            return Db.Query(Select + "where is_active and category_id = any(@categories) order by name", Read, "categories", categoryIds);
        }

        public static evsaro_product_master GetById(long id)
        {
            // Find(r => true) returns the first row, or null when the id matches none.
            return Db.Query(Select + "where id = @id", Read, "id", id).Find(r => true);
        }

        private static evsaro_product_master Read(Npgsql.NpgsqlDataReader r)
        {
            return new evsaro_product_master { ID = r.GetInt64(0), Name = r.GetString(1), CategoryID = r.GetInt64(2) };
        }
    }

    public static class PackingSizeService
    {
        private const string Select = "select id, product_id, packing_size from evsaro_packingsize_master ";

        public static List<evsaro_packingsize_master> GetAllActiveByProductID(long productId)
        {
            return Db.Query(Select + "where is_active and product_id = @product order by packing_size", Read, "product", productId);
        }

        public static evsaro_packingsize_master GetById(long id)
        {
            return Db.Query(Select + "where id = @id", Read, "id", id).Find(r => true);
        }

        private static evsaro_packingsize_master Read(Npgsql.NpgsqlDataReader r)
        {
            return new evsaro_packingsize_master { ID = r.GetInt64(0), ProductID = r.GetInt64(1), PackingSize = r.GetString(2) };
        }
    }

    public static class CustomerService
    {
        /// <summary>
        /// The left join keeps customers without a location; for them l.name, column 7, is NULL.
        /// </summary>
        private const string Select = "select c.id, c.name, c.mobile_no, c.can_hold_order, c.last_on_hold_reason, c.location_id, c.inventory_id, l.name " +
                                      "from evsaro_customer_master c left join evsaro_location_master l on l.id = c.location_id ";

        public static List<evsaro_customer_master> GetAllActiveByInventory(long? inventoryId)
        {
            return Db.Query(Select + "where c.is_active and c.inventory_id = @inventory order by c.name", Read, "inventory", inventoryId);
        }

        public static List<evsaro_customer_master> GetAllActiveByLocation(long locationId)
        {
            return Db.Query(Select + "where c.is_active and c.location_id = @location order by c.name", Read, "location", locationId);
        }

        /// <summary>
        /// Active customers of the inventory served by any of the executives of the given type.
        /// </summary>
        public static List<evsaro_customer_master> GetAllActiveByEmployeesAndInventory(long inventoryId, int executiveType, long[] employeeIds)
        {
            // The exists test lists each customer once, however many of the given executives serve
            // it, where a join would repeat the customer for each executive.
            return Db.Query(Select + "where c.is_active and c.inventory_id = @inventory and exists (select 1 from evsaro_customer_executive ce " +
                            "join evsaro_employee_master e on e.id = ce.employee_id where ce.customer_id = c.id and e.employee_type_id = @type " +
                            "and e.id = any(@employees)) order by c.name",
                            Read, "inventory", inventoryId, "type", executiveType, "employees", employeeIds ?? new long[0]);
        }

        /// <summary>
        /// The customer, or null when there is none with the id.
        /// </summary>
        public static evsaro_customer_master GetById(long id)
        {
            return Db.Query(Select + "where c.id = @id", Read, "id", id).Find(r => true);
        }

        /// <summary>
        /// Puts the customer on hold, or takes it off, with the reason; false when there is no such customer.
        /// </summary>
        public static bool UpdateHoldStatus(long id, bool canHoldOrder, string lastOnHoldReason)
        {
            // Opens its own connection for the single update. A result of more than one changed
            // row would also return false, since only exactly 1 counts.
            using (var connection = Db.Open())
                return Db.Execute(connection, "update evsaro_customer_master set can_hold_order = @hold, last_on_hold_reason = @reason where id = @id",
                                  "hold", canHoldOrder, "reason", lastOnHoldReason, "id", id) == 1;
        }

        /// <summary>
        /// Internal, so other code in the assembly can reuse it, but only on rows laid out in
        /// Select's column order.
        /// </summary>
        internal static evsaro_customer_master Read(Npgsql.NpgsqlDataReader r)
        {
            return new evsaro_customer_master
            {
                ID = r.GetInt64(0),
                Name = r.GetString(1),
                MobileNo = r.Text(2),
                CanHoldOrder = r.Get<bool>(3),
                LastOnHoldReason = r.Text(4),
                LocationID = r.Get<long>(5),
                InventoryID = r.GetInt64(6),
                evsaro_location_master = r.IsDBNull(5) ? null : new evsaro_location_master { ID = r.GetInt64(5), Name = r.GetString(7) }
            };
        }
    }

    public static class EmployeeService
    {
        private const string Select = "select e.id, e.name, e.mobile_no, e.employee_type_id from evsaro_employee_master e ";

        public static List<Executive> GetAllActiveByCustomer(long customerId)
        {
            return Db.Query(Select + "join evsaro_customer_executive ce on ce.employee_id = e.id where e.is_active and ce.customer_id = @customer order by e.name",
                            Read, "customer", customerId);
        }

        /// <summary>
        /// Active executives of the type at the inventory that the signed-in employee may see: all of them
        /// with access type 1, else the employee and those reporting to the employee.
        /// </summary>
        public static List<Executive> GetAllActiveByEmployeeAndInventory(long inventoryId, int executiveType, int accessType, int? employeeTypeId, long? employeeId)
        {
            string sql = Select + "where e.is_active and e.inventory_id = @inventory and e.employee_type_id = @type";
            if (accessType != 1)
                sql += " and (e.id = @employee or e.reporting_to = @employee)";
            // Without an employee, 0 is sent, so a caller whose access type is not 1 gets only
            // executives whose id or reporting_to is 0.
            return Db.Query(sql + " order by e.name", Read, "inventory", inventoryId, "type", executiveType, "employee", employeeId ?? 0);
        }

        /// <summary>
        /// Sign-in: the employee of the active user with this user name and password, or null.
        /// </summary>
        public static evsaro_employee_master GetByUserNameAndPassword(string userName, string password)
        {
            // Both the user and the employee must be active for a match, and the first matching
            // row is taken through Find.
            return Db.Query("select e.id, e.name, e.employee_type_id, e.access_type, e.inventory_id from evsaro_user_master u " +
                            "join evsaro_employee_master e on e.id = u.employee_id " +
                            "where u.is_active and e.is_active and u.user_name = @user and u.password = @password",
                            r => new evsaro_employee_master { ID = r.GetInt64(0), Name = r.GetString(1), EmployeeTypeID = r.GetInt32(2), AccessType = r.GetInt32(3), InventoryID = r.Get<long>(4) },
                            "user", userName ?? "", "password", password ?? "").Find(r => true);
        }

        private static Executive Read(Npgsql.NpgsqlDataReader r)
        {
            return new Executive { ID = r.GetInt64(0), Name = r.GetString(1), MobileNo = r.Text(2), Type = r.GetInt32(3) };
        }
    }

    public static class FinancialYearService
    {
        /// <summary>
        /// The financial year holding the date, or null.
        /// </summary>
        public static evsaro_financial_year_master GetByDate(DateTime date)
        {
            // date.Date passes midnight of the day, so the time of day plays no part, and between
            // includes both start_date and end_date. If years overlap, the first row returned is
            // taken.
            return Db.Query("select id, name, start_date, end_date from evsaro_financial_year_master where @date between start_date and end_date",
                            r => new evsaro_financial_year_master { ID = r.GetInt64(0), Name = r.GetString(1), StartDate = r.GetDateTime(2), EndDate = r.GetDateTime(3) },
                            "date", date.Date).Find(r => true);
        }
    }

    public static class FinanceService
    {
        /// <summary>
        /// The customer's dues on bills older than 150 days, per party ledger.
        /// </summary>
        public static List<OverdueResult> GetOverdueOf150Days(long customerId)
        {
            // A bill dated exactly 150 days back counts: with current_date as day 200, bills dated
            // day 50 or earlier are summed. Credit rows that SaveCollection inserts carry negative
            // amounts and lower the sum once their own bill_date is that old.
            return Db.Query("select party_ledger_name, sum(due_amount) from evsaro_customer_ledger " +
                            "where customer_id = @customer and bill_date <= current_date - 150 group by party_ledger_name order by party_ledger_name",
                            r => new OverdueResult { PartyLedgerName = r.GetString(0), DueAmount = r.Get<decimal>(1) },
                            "customer", customerId);
        }

        /// <summary>
        /// Records a collection against the dues of the party ledger, oldest bill first; what is left
        /// over stays on the ledger as a credit dated the collection date. Gives the ledger's customer,
        /// or null when no ledger carries the party name (and nothing is recorded).
        /// </summary>
        public static long? SaveCollection(string partyLedgerName, decimal collectionValue, DateTime collectionDate)
        {
            using (var connection = Db.Open())
            using (var transaction = connection.BeginTransaction())
            {
                // "for update" locks the matched rows until commit, so a second collection on the
                // same party waits instead of settling the same dues. Ordering by bill_date then
                // id settles the oldest first and breaks ties on equal dates.
                var dues = Db.Query(connection, "select id, customer_id, due_amount from evsaro_customer_ledger where party_ledger_name = @party order by bill_date, id for update",
                                    r => new { ID = r.GetInt64(0), CustomerID = r.GetInt64(1), DueAmount = r.GetDecimal(2) },
                                    "party", partyLedgerName);
                if (dues.Count == 0)
                    return null;

                decimal remaining = collectionValue;
                foreach (var due in dues)
                {
                    // Rows already at zero or in credit are skipped, and once the collection is
                    // used up the rest of the loop changes nothing.
                    if (remaining <= 0 || due.DueAmount <= 0) continue;
                    // Example: dues of 300 and 500 with a collection of 600 settle 300, then 300,
                    // leaving 200 due on the second row and nothing remaining.
                    decimal settled = Math.Min(due.DueAmount, remaining);
                    Db.Execute(connection, "update evsaro_customer_ledger set due_amount = due_amount - @settled where id = @id", "settled", settled, "id", due.ID);
                    remaining -= settled;
                }

                // Left-over money is stored as a negative due_amount under the oldest due's
                // customer. For example, dues totalling 100 and a collection of 150 insert -50.
                if (remaining > 0)
                    Db.Execute(connection, "insert into evsaro_customer_ledger (customer_id, party_ledger_name, bill_date, due_amount) values (@customer, @party, @date, @amount)",
                               "customer", dues[0].CustomerID, "party", partyLedgerName, "date", collectionDate.Date, "amount", -remaining);

                // Without this commit, the updates and the insert are rolled back when the
                // transaction is disposed.
                transaction.Commit();
                // If ledgers with this party name belong to several customers, only the customer
                // of the oldest due is returned.
                return dues[0].CustomerID;
            }
        }
    }

    public static class PriviledgeService
    {
        /// <summary>
        /// The employee's rights on the menu caption, or null when none are given.
        /// </summary>
        public static evsaro_user_menu_priviledge GetUnique(long employeeId, string menuName)
        {
            // If several rows match the employee and menu, the first one the query returns is
            // used.
            return Db.Query("select is_add, is_edit, is_delete, is_print from evsaro_user_menu_priviledge where employee_id = @employee and menu_name = @menu",
                            r => new evsaro_user_menu_priviledge { IsAdd = r.Get<bool>(0), IsEdit = r.Get<bool>(1), IsDelete = r.Get<bool>(2), IsPrint = r.Get<bool>(3) },
                            "employee", employeeId, "menu", menuName ?? "").Find(r => true);
        }
    }

    public static class ConfigurationService
    {
        /// <summary>
        /// The value of the configuration key, or null when it is not set.
        /// </summary>
        public static string GetValueByKey(string key)
        {
            // A null key is sent as an empty string. A missing key and a stored NULL value both
            // give null, so callers cannot tell them apart.
            return Db.Query("select value from evsaro_configuration where key = @key", r => r.Text(0), "key", key ?? "").Find(r => true);
        }
    }
}
