/*
 * Builds the sales proposal report for the customer chosen in frmMaster when the form loads.
 * LoadReport queries the proposal rows and turns each into a SalesProposal line with an extended
 * price and a PNG barcode of its UPC, collecting them in spList. RunReport then binds spList to
 * the embedded report, and it runs only after LoadReport returns true.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using ZXing;

using Microsoft.Reporting.WinForms;



namespace BriefScan
{
    public partial class frmSalesP : Form
    {
        zaldeLio.ClientDatabase cb = frmMaster.cb_main;
        /// <summary>
        /// Read once when the form is constructed, so a later reassignment of
        /// frmMaster.CurrentCustomer does not reach this form.
        /// </summary>
        private Customer CurrCustomer = frmMaster.CurrentCustomer;
 


        /// <summary>
        /// Filled by LoadReport and bound by RunReport.
        /// </summary>
        List<SalesProposal> spList = new List<SalesProposal>();

        public frmSalesP()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void frmSalesP_Load(object sender, EventArgs e)
        {
            // On an empty or failed query the viewer is left without data.
            if (LoadReport()) RunReport();
        }


        #endregion


        #region Functions
        private bool LoadReport()  // returns true if there was data
        {
            DataTable tbOrders = new DataTable();

            try
            {
                tbOrders = cb.GetGenericTable(cb.q.qSalesProposal(CurrCustomer));

                if (tbOrders.Rows.Count == 0)
                {
                    MessageBox.Show("NO ORDER", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false; // No items exist ...quit
                }
            }
            catch (Exception ex)
            {
                // Only the query is guarded here; an exception inside the row loop below is not
                // caught by this method.
                MessageBox.Show("Problem with SQL LoadReport " + ex.Message); return false;
            }

            foreach (DataRow row in tbOrders.Rows)
            {
                SalesProposal Line = new SalesProposal();

                Line.Customer = CurrCustomer.CompanyName;
                Line.SKU = row.Field<string>("SKU");
                Line.Description = row.Field<string>("Description");
                Line.CaseQty = row.Field<int>("CaseQty");
                Line.CDistPrice = row.Field<double>("Price");
                Line.UPC = row.Field<string>("UPC");
                Line.RetailPrice = row.Field<double>("RetailPrice");
                // An int times a double gives a double: 12 cases at 2.50 give 30.0.
                Line.ExtPrice = Line.CaseQty  * Line.CDistPrice;
                // The report shows each line's UPC as a barcode picture.
                using (Bitmap Barcode = GenerateBarcode(Line.UPC, 50, 150, 0))
                using (MemoryStream Png = new MemoryStream())
                {
                    // The report gets PNG bytes rather than the Bitmap, which is disposed when
                    // this block ends.
                    Barcode.Save(Png, ImageFormat.Png);
                    Line.UPCImage = Png.ToArray();
                }

                spList.Add(Line);
            }

            return true;
        }


        private void RunReport()
        {
            rvSalesP.LocalReport.DataSources.Clear();

            rvSalesP.LocalReport.ReportEmbeddedResource = "BriefScan.rptSalesProposal.rdlc";

            // The name must match the dataset name used in the RDLC, or the report finds no data.
            ReportDataSource rpSalesP = new ReportDataSource("SalesProposalDS", spList);

            rvSalesP.LocalReport.DataSources.Add(rpSalesP);

            rpSalesP.Value = spList;

            rvSalesP.LocalReport.Refresh();
            rvSalesP.RefreshReport();
        }

        /// <summary>
        /// Height comes before width, so the call above makes a 150 by 50 image with no margin.
        /// </summary>
        Bitmap GenerateBarcode(string barcodeText, int height, int width, int margin)
        {
            var barcodeWriter = new BarcodeWriter
            {
                Format = BarcodeFormat.UPC_A,
                Options = new ZXing.Common.EncodingOptions
                {
                    Height = height,
                    Width = width,
                    Margin = margin
                }
            };

            return barcodeWriter.Write(barcodeText);
        }

        #endregion


    }
}
