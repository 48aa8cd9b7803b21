using System;

namespace SS.Services
{
    /// <summary>
    /// Collections imported from the collection register, recorded on the customer ledger.
    /// </summary>
    public static class CollectionService
    {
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
                var dues = Db.Query(connection, "select id, customer_id, due_amount from evsaro_customer_ledger where party_ledger_name = @party order by bill_date, id for update",
                                    r => new { ID = r.GetInt64(0), CustomerID = r.GetInt64(1), DueAmount = r.GetDecimal(2) },
                                    "party", partyLedgerName);
                if (dues.Count == 0)
                    return null;

                decimal remaining = collectionValue;
                foreach (var due in dues)
                {
                    if (remaining <= 0 || due.DueAmount <= 0) continue;
                    decimal settled = Math.Min(due.DueAmount, remaining);
                    Db.Execute(connection, "update evsaro_customer_ledger set due_amount = due_amount - @settled where id = @id", "settled", settled, "id", due.ID);
                    remaining -= settled;
                }

                if (remaining > 0)
                    Db.Execute(connection, "insert into evsaro_customer_ledger (customer_id, party_ledger_name, bill_date, due_amount) values (@customer, @party, @date, @amount)",
                               "customer", dues[0].CustomerID, "party", partyLedgerName, "date", collectionDate.Date, "amount", -remaining);

                transaction.Commit();
                return dues[0].CustomerID;
            }
        }
    }
}
