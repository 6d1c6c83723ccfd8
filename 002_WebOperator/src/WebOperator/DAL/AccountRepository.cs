/*
 * Loads account records through XPO, maps them into AccountModel view models and stores new ones.
 * Each method opens its own UnitOfWork rather than using the session handed to the constructor, so
 * objects from separate calls belong to separate units of work.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using Securithor.Models;
using QuariNex.BLL.Securithor;

namespace WebOperator.DAL
{
	public partial class AccountRepository : BaseRepository<xpoAccount, AccountModel>
	{
		public AccountRepository(UnitOfWork XpoSession) : base(XpoSession)
		{
		}

		/// <summary>
		/// Returns the operator's MaxAccounts limit rather than a count of existing accounts, or 0
		/// when no operator has that ID.
		/// </summary>
		public int GetNumberOfAccounts(long operatorid)
		{
			int number = 0;
			UnitOfWork uow = new UnitOfWork();
			xpoOperator currentOperator = new XPCollection<xpoOperator>(uow, CriteriaOperator.Parse("OperatorID == ?", operatorid)).FirstOrDefault();
			if (currentOperator != null)
			{
				number = (int)currentOperator.MaxAccounts;
			}
			return number;
		}

		public override IEnumerable<AccountModel> GetViewModels(object id)
		{
			// The unboxing cast needs a boxed long; a boxed int here throws InvalidCastException.
			long operatorid = (long)id;
			UnitOfWork uow = new UnitOfWork();
			XPCollection accounts = new XPCollection(uow, typeof(xpoAccount), CriteriaOperator.Parse("OperatorID == ?", operatorid));
			// Highest account numbers come first in the returned list.
			accounts.Sorting.Add(new SortProperty("AccountNumber", DevExpress.Xpo.DB.SortingDirection.Descending));
			List<AccountModel> viewModels = new List<AccountModel>();
			uow.CommitChanges();
			foreach (xpoAccount account in accounts)
			{
				AccountModel accountModel = new AccountModel();
				accountModel.FillFromXpo(account);
				viewModels.Add(accountModel);
			}
			return viewModels;
		}

		public override AccountModel GetViewModelByKey(object accountnumber)
		{
			AccountModel viewModel = new AccountModel();
			UnitOfWork uow = new UnitOfWork();

			xpoAccount account = new XPCollection<xpoAccount>(uow, CriteriaOperator.Parse("AccountNumber == ?", accountnumber)).FirstOrDefault();
			viewModel.FillFromXpo(account);

			return viewModel;
		}

		public override xpoAccount Insert(AccountModel viewModel)
		{
			UnitOfWork uow = new UnitOfWork();
			xpoAccount account = new xpoAccount(uow);

			viewModel.CopyToObject(account);
			uow.CommitChanges();

			return account;
		}

		public long GetLastAccountNumber()
		{
			long maxAccountNumber = 999;
			UnitOfWork uow = new UnitOfWork();
			// All accounts are loaded and sorted in memory, and the last one holds the highest
			// number: accounts 1000 and 1005 give 1005, and an empty table leaves the default 999.
			var lastAccount = new XPCollection<xpoAccount>(uow).OrderBy(a => a.accountnumber).LastOrDefault();
			if (lastAccount != null)
			{
				maxAccountNumber = lastAccount.accountnumber;
			}
			return maxAccountNumber;
		}
	}
}
