/*
 * Builds the in-stock inventory report when the form loads. LoadReport reads the current
 * customer's rows through qInStockInventory and turns each row into an InStockInventory in isList.
 * If the query fails or finds nothing, it shows a message and returns false. RunReport runs only
 * after a true result and binds isList to the embedded report. The database and customer come from
 * frmMaster's static fields when the form is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

namespace BriefScan
{
    /// <summary>
    /// The in-stock inventory report for the customer chosen in frmMaster, made as frmSalesP makes
    /// the sales proposal.
    /// </summary>
    public partial class frmInStock : Form
    {
        /// <summary>
        /// Read once when the form is constructed; a later change to frmMaster's fields does not
        /// reach this form.
        /// </summary>
        zaldeLio.ClientDatabase cb = frmMaster.cb_main;
        private Customer CurrCustomer = frmMaster.CurrentCustomer;

        List<InStockInventory> isList = new List<InStockInventory>();

        public frmInStock()
        {
            InitializeComponent();
        }

        private void frmInStock_Load(object sender, EventArgs e)
        {
            if (LoadReport()) RunReport();
        }

        private bool LoadReport()  // returns true if there was data
        {
            DataTable tbStock = new DataTable();

            try
            {
                tbStock = cb.GetGenericTable(cb.q.qInStockInventory(CurrCustomer));

                if (tbStock.Rows.Count == 0)
                {
                    MessageBox.Show("NO INVENTORY", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem with SQL LoadReport " + ex.Message); return false;
            }

            // This loop is outside the try, so a null or differently typed value in any column
            // makes Field<T> throw out of the Load handler.
            foreach (DataRow row in tbStock.Rows)
            {
                InStockInventory Line = new InStockInventory();

                // The report reads only the list, so the customer's name is copied onto every
                // line.
                Line.Customer = CurrCustomer.CompanyName;
                Line.SKU = row.Field<string>("SKU");
                Line.Description = row.Field<string>("Description");
                Line.UPC = row.Field<string>("UPC");
                Line.Inv = row.Field<int>("inv");
                Line.Par = row.Field<int>("par");
                Line.Price = row.Field<double>("Price");
                Line.RetailPrice = row.Field<double>("RetailPrice");

                isList.Add(Line);
            }

            return true;
        }

        private void RunReport()
        {
            // Clearing first leaves the report's dataset bound only to isList.
            rvInStock.LocalReport.DataSources.Clear();

            rvInStock.LocalReport.ReportEmbeddedResource = "BriefScan.rptInStockInventory.rdlc";

            // The name must match the dataset name inside rptInStockInventory.rdlc.
            rvInStock.LocalReport.DataSources.Add(new ReportDataSource("InStockInventoryDS", isList));

            rvInStock.RefreshReport();
        }
    }
}
