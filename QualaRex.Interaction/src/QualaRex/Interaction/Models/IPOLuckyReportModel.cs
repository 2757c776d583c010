/*
 * Holds one IPO allotment result for an account, with quantities as long, amounts and issue price
 * as double, and two galretra.flat status enums. Instances are filled from another model or from a
 * galretra.flat.IPOLuckyReport. Constructors that take an item forward to the matching Set
 * overload, which copies all sixteen properties in declaration order. Each setter calls
 * OnPropertyChanged with its own name.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
	public class IPOLuckyReportModel : NotifyPropertyChanged
	{
		long luckId;
		/// <summary>
		/// [Column] marks each property for column mapping. The setter stores the value, then calls
		/// OnPropertyChanged on every assignment.
		/// </summary>
		[Column]
		public long LuckId
		{
			get { return luckId; }
			set { luckId = value; OnPropertyChanged("LuckId"); }
		}
		long account;
		[Column]
		public long Account
		{
			get { return account; }
			set { account = value; OnPropertyChanged("Account"); }
		}
		string securityAccount;
		[Column]
		public string SecurityAccount
		{
			get { return securityAccount; }
			set { securityAccount = value; OnPropertyChanged("SecurityAccount"); }
		}
		string symbol;
		[Column]
		public string Symbol
		{
			get { return symbol; }
			set { symbol = value; OnPropertyChanged("Symbol"); }
		}
		galretra.flat.Market market;
		[Column]
		public galretra.flat.Market Market
		{
			get { return market; }
			set { market = value; OnPropertyChanged("Market"); }
		}
		/// <summary>
		/// Backing fields lower-case only the first letter, giving iPOLuckyQty for IPOLuckyQty. The
		/// notification string uses the property's spelling.
		/// </summary>
		long iPOLuckyQty;
		[Column]
		public long IPOLuckyQty
		{
			get { return iPOLuckyQty; }
			set { iPOLuckyQty = value; OnPropertyChanged("IPOLuckyQty"); }
		}
		double iPOLuckyAmt;
		[Column]
		public double IPOLuckyAmt
		{
			get { return iPOLuckyAmt; }
			set { iPOLuckyAmt = value; OnPropertyChanged("IPOLuckyAmt"); }
		}
		/// <summary>
		/// Quantities and amounts are stored independently. For example, IPOLuckyQty 500 and
		/// IssuePrice 12.5 are kept as given, and IPOLuckyAmt is not computed from them here.
		/// </summary>
		double issuePrice;
		[Column]
		public double IssuePrice
		{
			get { return issuePrice; }
			set { issuePrice = value; OnPropertyChanged("IssuePrice"); }
		}
		/// <summary>
		/// The literal passed to OnPropertyChanged repeats the property name exactly,
		/// IPOAciveCancelQty included, so both must change together.
		/// </summary>
		long iPOAciveCancelQty;
		[Column]
		public long IPOAciveCancelQty
		{
			get { return iPOAciveCancelQty; }
			set { iPOAciveCancelQty = value; OnPropertyChanged("IPOAciveCancelQty"); }
		}
		long iPOPassiveCancelQty;
		[Column]
		public long IPOPassiveCancelQty
		{
			get { return iPOPassiveCancelQty; }
			set { iPOPassiveCancelQty = value; OnPropertyChanged("IPOPassiveCancelQty"); }
		}
		double iPOShortAmt;
		[Column]
		public double IPOShortAmt
		{
			get { return iPOShortAmt; }
			set { iPOShortAmt = value; OnPropertyChanged("IPOShortAmt"); }
		}
		galretra.flat.IPOStatus iPOStatus;
		[Column]
		public galretra.flat.IPOStatus IPOStatus
		{
			get { return iPOStatus; }
			set { iPOStatus = value; OnPropertyChanged("IPOStatus"); }
		}
		/// <summary>
		/// IPOReportFlag is typed galretra.flat.IPOReportStatus, a different enum from IPOStatus's
		/// type. The two are not assignable to each other without a cast.
		/// </summary>
		galretra.flat.IPOReportStatus iPOReportFlag;
		[Column]
		public galretra.flat.IPOReportStatus IPOReportFlag
		{
			get { return iPOReportFlag; }
			set { iPOReportFlag = value; OnPropertyChanged("IPOReportFlag"); }
		}
		/// <summary>
		/// ClearDay is a raw long and is copied without any date conversion.
		/// </summary>
		long clearDay;
		[Column]
		public long ClearDay
		{
			get { return clearDay; }
			set { clearDay = value; OnPropertyChanged("ClearDay"); }
		}
		string seqno;
		[Column]
		public string Seqno
		{
			get { return seqno; }
			set { seqno = value; OnPropertyChanged("Seqno"); }
		}
		string remark;
		[Column]
		public string Remark
		{
			get { return remark; }
			set { remark = value; OnPropertyChanged("Remark"); }
		}
		/// <summary>
		/// Leaves quantities and amounts at 0, strings null and both status enums at their zero
		/// value.
		/// </summary>
		public IPOLuckyReportModel()
		{
		}

		public IPOLuckyReportModel(IPOLuckyReportModel item)
		{
			Set(item);
		}

		public IPOLuckyReportModel(galretra.flat.IPOLuckyReport item)
		{
			Set(item);
		}

		/// <summary>
		/// Copies the sixteen properties in order, with one OnPropertyChanged call each. A listener
		/// on an early property sees later ones still holding old values.
		/// </summary>
		public void Set(IPOLuckyReportModel item)
		{
			LuckId = item.LuckId;
			Account = item.Account;
			SecurityAccount = item.SecurityAccount;
			Symbol = item.Symbol;
			Market = item.Market;
			IPOLuckyQty = item.IPOLuckyQty;
			IPOLuckyAmt = item.IPOLuckyAmt;
			IssuePrice = item.IssuePrice;
			IPOAciveCancelQty = item.IPOAciveCancelQty;
			IPOPassiveCancelQty = item.IPOPassiveCancelQty;
			IPOShortAmt = item.IPOShortAmt;
			IPOStatus = item.IPOStatus;
			IPOReportFlag = item.IPOReportFlag;
			ClearDay = item.ClearDay;
			Seqno = item.Seqno;
			Remark = item.Remark;
		}


		/// <summary>
		/// Mirrors the model overload. A null item throws when LuckId is read, before anything is
		/// assigned. Any new property must be added to both overloads.
		/// </summary>
		public void Set(galretra.flat.IPOLuckyReport item)
		{
			LuckId = item.LuckId;
			Account = item.Account;
			SecurityAccount = item.SecurityAccount;
			Symbol = item.Symbol;
			Market = item.Market;
			IPOLuckyQty = item.IPOLuckyQty;
			IPOLuckyAmt = item.IPOLuckyAmt;
			IssuePrice = item.IssuePrice;
			IPOAciveCancelQty = item.IPOAciveCancelQty;
			IPOPassiveCancelQty = item.IPOPassiveCancelQty;
			IPOShortAmt = item.IPOShortAmt;
			IPOStatus = item.IPOStatus;
			IPOReportFlag = item.IPOReportFlag;
			ClearDay = item.ClearDay;
			Seqno = item.Seqno;
			Remark = item.Remark;
		}
	}
}
