using System;
using System.IO;
using System.Linq;
using DormeVik;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Views;
using Xunit;

namespace PrineLin.Tests
{
    public class RiskTests
    {
        /// <summary>
        /// On a client file made by the program's schema code, a risk saved with CreateItems reads
        /// back with ReadItems: its own values, its assessment and the component and assertion it
        /// links to; the assertion's Id is kept in the column the download fills with it.
        /// </summary>
        [Fact]
        public void SavesRisksAndReadsThemBackWithTheirAssertion()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxdb");
            try
            {
                ConnectionInformation connection = ClientFile.Create(file);
                var assertions = new AssertionCollection();
                assertions.Items.Add(new AssertionItem { AssertionTypeSeq = 1, Assertion = "Cut-off" });
                assertions.CreateItems(connection);
                var components = new ComponentCollection();
                components.Items.Add(new ComponentItem { CycleSeq = 2, AssertionTypeSeq = 1, Component = "Sales" });
                components.CreateItems(connection);
                assertions.ReadItems(connection);
                components.ReadItems(connection);
                AssertionItem assertion = assertions.Items.Single(a => a.Assertion == "Cut-off");
                ComponentItem component = components.Items.Single(c => c.Component == "Sales");

                var risks = new RiskCollection();
                risks.Items.Add(new RiskItem { AssertionTypesId = assertion.Id, ComponentId = component.Id, AssertionSeq = assertion.Seq, ComponentSeq = component.Seq, Component = "Sales", Assertion = "Cut-off", Risk = "Sales recorded late", Likelihood = 3, Impact = 4, Override = true, OverrideReason = "Known issue", FinalRisk = 2, AddressReason = "Tested" });
                // A failed save shows the program's modal error form; close it so the error fails the test.
                var closeErrors = new System.Windows.Forms.Timer { Interval = 500, Enabled = true };
                closeErrors.Tick += (sender, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList().ForEach(form => form.Close());
                risks.CreateItems(connection);
                closeErrors.Dispose();
                var read = new RiskCollection();
                read.ReadItems(connection);

                RiskItem risk = Assert.Single(read.Items);
                Assert.Equal((2, "Sales", "Cut-off", "Sales recorded late", 3, 4, "Moderate"), (risk.CycleSeq, risk.Component, risk.Assertion, risk.Risk, risk.Likelihood, risk.Impact, risk.RiskAssessment));
                Assert.Equal((true, "Known issue", 2, false, "Tested"), (risk.Override, risk.OverrideReason, risk.FinalRisk, risk.Address, risk.AddressReason));
                Assert.Equal(assertion.Id, BaseWorker.ExecuteScalar(connection, "SELECT AssertionTypesId FROM Risks;", string.Empty));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
