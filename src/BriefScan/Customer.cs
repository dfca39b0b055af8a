/*
 * Holds one customer account's identifiers, company name, catalog list and work order.
 */
namespace BriefScan
{
   public class Customer
    {
       public int AccountID;
       public string AccountNumber;
       public string CompanyName;
       public string CatalogIDs;

       public int WorkOrderID;
    }
}
