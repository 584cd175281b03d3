/*
 * Holds a serializable set of drawer transactions and works out totals over them, either split by
 * tender or across all entries, using either the transaction amount or the applied amount. Other
 * methods act on every entry in one pass: copying entries from another collection, clearing their
 * transaction numbers, saving them against one register transaction, or reversing the unvoided
 * payments. Each per-entry Result is added into one combined Result, and one failure does not stop
 * later entries except in CopyFrom. GetTransactionAggregate runs a database aggregate query over
 * the DrawerTransaction schema rather than reading the loaded entries, and throws ResultException
 * when any step fails.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;


namespace Welririx.Cashiering
{
   [Serializable]
   public class DrawerTransactionCollection : DrawerTransactionCollectionBase, IDrawerTransactionCollection
   {
      public DrawerTransactionCollection() {}

      /// <summary>
      /// Serialization constructor; all restored state comes from the base class.
      /// </summary>
      public DrawerTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

      /// <summary>
      /// The six slots are 0 cash, 1 check, 2 credit card, 3 deposits, 4 exchange and 5 money
      /// order. Debit card entries, and any tender not matched by a case, are left out of every
      /// slot. Example: cash entries of 10 and 5 plus a check of 7 give {15, 7, 0, 0, 0, 0}. The
      /// method always returns Success.
      /// </summary>
      public Result GetTotalAmountsByTenderType(out decimal[] dmRetBalance)
      {
         decimal dmCash        = 0.0m;
         decimal dmCheck       = 0.0m;
         decimal dmCreditCard  = 0.0m;
         decimal dmDeposits    = 0.0m;
         decimal dmExchange    = 0.0m;
         decimal dmMoney_order = 0.0m;

         dmRetBalance = new decimal[6]{ 0.00m, 0.00m, 
            0.00m, 0.00m, 0.00m, 
            0.00m };

         Result result = Result.Success;

         foreach(IDrawerTransaction oDrwTrans in this)
         {
            switch(oDrwTrans.Tender)
            {
               case (CashDrawerTender)CashDrawerTender.CASH:
                  dmCash += oDrwTrans.TransactionAmount;
                  // The running total is written back into its slot on every match, so after the
                  // loop the slot holds the full sum for that tender. A tender with no matching
                  // entries keeps its zero.
                  dmRetBalance.SetValue(dmCash, 0);
                  break;

               case (CashDrawerTender)CashDrawerTender.CHECK:
                  dmCheck += oDrwTrans.TransactionAmount;
                  dmRetBalance.SetValue(dmCheck, 1);
                  break;

               case (CashDrawerTender)CashDrawerTender.CREDIT_CARD:
                  dmCreditCard += oDrwTrans.TransactionAmount;
                  dmRetBalance.SetValue(dmCreditCard, 2);
                  break;

               case (CashDrawerTender)CashDrawerTender.DEPOSITS:
                  dmDeposits += oDrwTrans.TransactionAmount;
                  dmRetBalance.SetValue(dmDeposits, 3);
                  break;

               case (CashDrawerTender)CashDrawerTender.EXCHANGE:
                  dmExchange += oDrwTrans.TransactionAmount;
                  dmRetBalance.SetValue(dmExchange, 4);
                  break;

               case (CashDrawerTender)CashDrawerTender.MONEY_ORDER:
                  dmMoney_order += oDrwTrans.TransactionAmount;
                  dmRetBalance.SetValue(dmMoney_order, 5);
                  break;

               case (CashDrawerTender)CashDrawerTender.DEBIT_CARD:
                  break;
            }
         }

         return result;
      }

      /// <summary>
      /// Same slot layout and skipped tenders as GetTotalAmountsByTenderType, but this method sums
      /// ApplyAmount instead. A new decimal array already starts as all zeros, so unmatched slots
      /// read 0.
      /// </summary>
      public Result GetAppliedTotalsByTenderType(out decimal[] dmRetBalance)
      {
         decimal dmCash        = 0.0m;
         decimal dmCheck       = 0.0m;
         decimal dmCreditCard  = 0.0m;
                 
         decimal dmDeposits    = 0.0m;
         decimal dmExchange    = 0.0m;
         decimal dmMoney_order = 0.0m;

         dmRetBalance = new decimal[6];

         Result result = Result.Success;

         foreach(IDrawerTransaction oDrwTrans in this)
         {
            switch(oDrwTrans.Tender)
            {
               case (CashDrawerTender)CashDrawerTender.CASH:
                  dmCash += oDrwTrans.ApplyAmount;
                  dmRetBalance.SetValue(dmCash, 0);
                  break;

               case (CashDrawerTender)CashDrawerTender.CHECK:
                  dmCheck += oDrwTrans.ApplyAmount;
                  dmRetBalance.SetValue(dmCheck, 1);
                  break;

               case (CashDrawerTender)CashDrawerTender.CREDIT_CARD:
                  dmCreditCard += oDrwTrans.ApplyAmount;
                  dmRetBalance.SetValue(dmCreditCard, 2);
                  break;

               case (CashDrawerTender)CashDrawerTender.DEPOSITS:
                  dmDeposits += oDrwTrans.ApplyAmount;
                  dmRetBalance.SetValue(dmDeposits, 3);
                  break;

               case (CashDrawerTender)CashDrawerTender.EXCHANGE:
                  dmExchange += oDrwTrans.ApplyAmount;
                  dmRetBalance.SetValue(dmExchange, 4);
                  break;

               case (CashDrawerTender)CashDrawerTender.MONEY_ORDER:
                  dmMoney_order += oDrwTrans.ApplyAmount;
                  dmRetBalance.SetValue(dmMoney_order, 5);
                  break;

               case (CashDrawerTender)CashDrawerTender.DEBIT_CARD:
                  break;
            }
         }

         return result;
      }

      /// <summary>
      /// Each source entry gets a new DrawerTransaction child, created by type name, which is then
      /// filled by CopyFrom and appended. The loop stops at the first copy whose combined result is
      /// not a success, and that copy is not added. Entries added before the failure stay in this
      /// collection. When NewChild returns null, the source entry is skipped without adding to the
      /// Result.
      /// </summary>
      public Result CopyFrom(IDrawerTransactionCollection oDrawerTransactionsSource)
      {
         Result result = Result.Success;

         if(oDrawerTransactionsSource.Count > 0)
         {
            foreach(IDrawerTransaction oDrwTrans in oDrawerTransactionsSource)
            {
               IDrawerTransaction oDrlTransCopy = (IDrawerTransaction)NewChild("Welririx.Cashiering.DrawerTransaction");

               if(oDrlTransCopy != null)
               {
                  result += ((IComponent)oDrlTransCopy).CopyFrom(oDrwTrans, true);

                  if(result.IsSuccess == false) break;

                  result += this.Add(oDrlTransCopy);
               }
            }
         }

         return result;
      }

      public decimal GetTransactionTotal()
      {
         decimal dGetValue = 0m;
			foreach(IDrawerTransaction oDrwTrans in this)
			{
            dGetValue += oDrwTrans.TransactionAmount;
			}
         return dGetValue;
      }

      public decimal GetApplyTotal()
      {
         decimal dGetValue = 0m;
         foreach(IDrawerTransaction oDrwTrans in this)
         {
            dGetValue += oDrwTrans.ApplyAmount;
         }
         return dGetValue;
      }

      /// <summary>
      /// Every entry's TransactionNumber is set to 0.
      /// </summary>
      public void ClearIndexes()
      {
		   foreach(IDrawerTransaction oDrlTransaction in this)
		   {
            oDrlTransaction.TransactionNumber = 0;
		   }
      }
      
      /// <summary>
      /// Every entry is pointed at the same register transaction before its own
      /// AddDrawerTransaction runs, so the register transaction must be set first.
      /// </summary>
      public Result AddDrawerTransactions(IRegisterTransaction oRegisterTransaction)
      {
         Result result = Result.Success;
		   foreach(IDrawerTransaction oDrlTransaction in this)
		   {
            oDrlTransaction.RegisterTransaction = oRegisterTransaction;
            result += oDrlTransaction.AddDrawerTransaction();
		   }
         return result;
      }

      /// <summary>
      /// Only PAYMENT entries that are not yet voided are reversed; all other entries are skipped.
      /// dRegTransAmount is the sum of the amounts each reversal reports. Example: unvoided
      /// payments reporting 20 and 30 plus one voided payment give 50.
      /// </summary>
      public Result ReverseDrawerTransactions(IRegisterTransaction oRegisterTransaction, out decimal dRegTransAmount, IAccessUser reversedBy, IVoidReason voidReason)
      {
         Result result = Result.Success;
         dRegTransAmount = 0m;
         
         foreach(IDrawerTransaction oDrlTransaction in this)
         {
            if(oDrlTransaction.TransactionType == CashDrawerTranType.PAYMENT && oDrlTransaction.IsVoided == false)
            {
               decimal dDrwTransAmount = 0m;
               result += oDrlTransaction.ReverseDrawerTransaction(oRegisterTransaction, out dDrwTransAmount, reversedBy, voidReason);
               dRegTransAmount += dDrwTransAmount;
            }
         }
         
         return result;
      }

   
      /// <summary>
      /// The selected column is aggregateType applied to TransactionAmount, and
      /// drawerTransactionWheres supplies the filter. The loaded entries in this collection play no
      /// part in the result.
      /// </summary>
      public decimal GetTransactionAggregate(FunctionType aggregateType, DBOperativeCollection drawerTransactionWheres)
		{
         decimal transactionAmount = 0.00m;

         Result result = Result.Success;
         
         CDBSchema oDBSchema = null;
         DataSource oDataSource = new DataSource();

         SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.GetProvider());

         //Select only the aggregate of the transaction amount
         DBOperativeCollection drivingWheres = new DBOperativeCollection();
         drivingWheres.Add(new IDOpFunction(aggregateType, new IDOperativeByCommonID("Cashiering", "DrawerTransaction.TransactionAmount" )));

         result += oSchemaLoader.GenerateSchemaByCommonID("Cashiering", "DrawerTransaction", ref oDBSchema);
         // The caller's filters go to the schema loader with the generated schema, and the data
         // source is initialized from that schema only if both steps succeeded.
         result += oSchemaLoader.AddBestEffortSchemaInformation(drawerTransactionWheres, ref oDBSchema);
            
         if(result.IsSuccess)
            result += oDataSource.Init(oDBSchema, UserInfo.GetProvider());

         if(result.IsSuccess)
         {
            DataSet dataSet = null;
            result += oDataSource.Select_AsSingleTable(drivingWheres, drawerTransactionWheres, ref dataSet);
            // No table, no row or a database NULL all give 0. A SUM over zero rows returns NULL,
            // so this case is an empty match rather than an error.
            if(dataSet != null && dataSet.Tables.Count > 0 && 
               dataSet.Tables[0].Rows.Count > 0 && dataSet.Tables[0].Rows[0][0] != DBNull.Value)
            {
               transactionAmount = System.Convert.ToDecimal(dataSet.Tables[0].Rows[0][0]);
            }
            else
            {
               transactionAmount = 0m;
            }
         }
         // A failure in schema generation, initialization or the select is thrown here, even when
         // a value was read first, so callers never receive 0 for a failed query.
         if(result.IsSuccess == false) 
            throw new ResultException(result);

         return transactionAmount;
		}
   }
}
