/*
 * Works out an invoice's due date from its invoice date, a FinanceType and either a day count or a
 * day of month. GetOverDueDays writes the result into the ref argument instead of returning it.
 */
using System;

namespace MidaZo
{
    class Terms
    {
        #region Constructor overloads
        public Terms()
		{
		}
		#endregion

		#region Helper functions		
		/* this is a common function used for getting the aging days for jobs with/without Job Insights pricing rule applied
		 */
		public static void GetOverDueDays(DateTime invDate, ref DateTime dtDueDate, Terms.FinanceType financeType, int nBalanceDueDays, bool bIsEOM)
		{
			// The incoming value is discarded, and a finance type not matched below leaves the due
			// date equal to the invoice date.
			dtDueDate = invDate;
			DateTime dtFirstDay, dtMonthEndDay;
			int nDays;
			switch (financeType)
			{
				case FinanceType.COD:
				case FinanceType.Prepaid:
				case FinanceType.InSomeDays:
					dtDueDate = dtDueDate.AddDays(nBalanceDueDays);
					break;
				case FinanceType.OnSomeDate:
				{
					if (bIsEOM)
					{
						// The first of the month plus (days in month minus one) gives the last
						// day, e.g. day 29 of a 29-day February.
						dtFirstDay = new DateTime(invDate.Year, invDate.Month, 1);
						nDays = DateTime.DaysInMonth(invDate.Year, invDate.Month);
						nDays-=1;

						dtDueDate = dtFirstDay.AddDays(nDays);
					}
					else
					{
						dtFirstDay = new DateTime(invDate.Year, invDate.Month, 1);
						// The day is counted from the first of the invoice month, so 10 gives the
						// 10th, even if that is before the invoice date.
						nBalanceDueDays-=1;
						dtDueDate = dtFirstDay.AddDays(nBalanceDueDays);
					}
					break;
				}
				case FinanceType.InSomeDaysEOM:
				{
					int nYear = invDate.Year;
					int nMonth = invDate.Month;
					// December rolls over to January of the next year, so the DateTime constructor
					// never receives month 13.
					if (invDate.Month == 12)
					{
						nYear+=1;
						nMonth = 1;
					}
					else
					{
						nMonth+=1;
					}
					dtMonthEndDay = new DateTime(nYear, nMonth, 1);
					// This counts from the first of next month, so 10 gives the 10th. bIsEOM is
					// ignored here.
					nBalanceDueDays-=1;
					dtDueDate = dtMonthEndDay.AddDays(nBalanceDueDays);
					break;
				}
				case FinanceType.OnSomeDateEOM:
				{
					int nYear = invDate.Year;
					int nMonth = invDate.Month;
					if (invDate.Month == 12)
					{
						nYear+=1;
						nMonth = 1;
					}
					else
					{
						nMonth+=1;
					}
					dtMonthEndDay = new DateTime(nYear, nMonth, 1);
					// These are the OnSomeDate rules, shifted to the month after the invoice
					// month.
					if (bIsEOM)
					{
						nDays = DateTime.DaysInMonth(nYear, nMonth);
						nDays-=1;
						dtDueDate = dtMonthEndDay.AddDays(nDays);
					}
					else
					{
						nBalanceDueDays-=1;
						dtDueDate = dtMonthEndDay.AddDays(nBalanceDueDays);
					}
					break;
				}
			}
		}
		#endregion

		#region Enum
		public enum FinanceType
		{
			COD,
			Prepaid,
			InSomeDays,
			OnSomeDate,
			InSomeDaysEOM,
			OnSomeDateEOM
		}
		#endregion
    }
}
