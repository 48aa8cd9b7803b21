using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SS.ServerData;
using SS.Services;
using Xunit;

namespace brivaVik.Tests
{
    // Reports as their forms build them (GetReportObjects) and preview them, on the sample data.
    public class ReportTests
    {
        const long Depot = 1, User = 1, Amit = 2, Urea = 1;

        static brivavik_sales_order_header NewOrder(long customerId, params long[] ureaPackingSizes)
        {
            var lines = ureaPackingSizes.Select(r => new ReceiveOrderDetail { ProductID = Urea, PackingSizeID = r, QuantityUnit = 5 }).ToList();
            return OrderService.Save(0, customerId, null, Depot, DateTime.Now, "Road", "", Amit, OrderStatus.AwaitingApproval, User, lines);
        }

        class DetailForm : OrderHistoryDetailForm
        {
            public LocalReportSourceAndParams Objects(string customerIds) =>
                GetReportObjects(DateTime.Today, DateTime.Today, (int)ReceiveType.Customer, (int)OrderStatus.All, customerIds, "", "", Depot);
            public void Preview(LocalReportSourceAndParams objects) => PreviewReport(objects);
        }

        class BreakdownForm : SRwiseOrderBreakdownForm
        {
            public List<brivavik_usp_srwise_order_breakdown_Result> Rows(bool packingSizes, string customerIds) =>
                (List<brivavik_usp_srwise_order_breakdown_Result>)GetReportObjects(DateTime.Today, DateTime.Today, packingSizes, customerIds, "1|2", "Amit Das").ReportDataSources[0].Value;
        }

        [Fact]
        public void OrderHistoryDetailShowsEachOrderWithItsStatusHistory()
        {
            var order = OrderService.ChanegeStatus(NewOrder(3, 1).ID, 2, User);
            using (var form = new DetailForm())
            {
                var objects = form.Objects("3");
                Assert.Contains((List<brivavik_usp_order_history_detail_Result>)objects.ReportDataSources[0].Value, r => r.OrderNo == order.OrderNo && r.Status == "APPROVED");
                Assert.Empty((List<brivavik_usp_order_history_detail_Result>)form.Objects("").ReportDataSources[0].Value);

                form.Preview(objects);
                var viewer = Application.OpenForms.OfType<ViewerForm>().Last();
                string text = viewer.rdlcReportViewer.Text;
                viewer.Close();
                string shown = text.Substring(text.IndexOf(order.OrderNo));
                Assert.StartsWith("Date Range: " + DateTime.Today.ToString("dd/MM/yyyy"), text.Split('\n')[1]);
                Assert.Matches(@"^[^\n]*\n[^\n]*\n[^\n]*\n[^\n]*AWAITING APPROVAL \| Office Administrator[^\n]*\n[^\n]*APPROVED", shown);
            }
        }

        [Fact]
        public void SRwiseBreakdownSplitsPackingSizesOnlyWhenAsked()
        {
            NewOrder(5, 1, 2);
            using (var form = new BreakdownForm())
            {
                var byProduct = form.Rows(false, "5");
                var bySize = form.Rows(true, "5");
                Assert.Equal("Amit Das", byProduct.Single().SalesRepresentative);
                Assert.Null(byProduct.Single().PackingSize);
                Assert.Equal(new[] { "45 Kg", "50 Kg" }, bySize.Select(r => r.PackingSize));
                Assert.Equal(byProduct.Single().Quantity, bySize.Sum(r => r.Quantity));
                Assert.Empty(form.Rows(true, ""));
            }
        }
    }
}
