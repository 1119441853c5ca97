/*
 * Writes chart-of-accounts entries to the XL database through the XLDodajPlanKontKKS procedure on
 * a generated data context. Save walks a list of account trees depth-first inside one transaction
 * scope, so each parent is written before its children. SaveSingle and SaveSingle2 write one
 * account in its own scope, check its currency link and can also bind a customer account to a
 * symbol. A duplicate account is recognised by an SQL error message ending in "(-6)" and can be
 * skipped instead of failing.
 */
using SolleVik.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace SolleVik
{
  public static class AxcAccountService
  {
    /// <summary>
    /// Zapisz/aktualizuj drzewko kont planu kont firmy
    /// </summary>
    /// <param name="rootAccounts">Konta główne w planie kont</param>
    public static void Save(List<AxcAccountNode> rootAccounts)
    {
      // A null list writes nothing; a null entry inside the list is skipped by SaveWithChild.
      if (rootAccounts == null)
        return;

      using (var xlDb = AxcDatabaseService.GetXLDataBase(false))
      {
        using (var tScope = new TransactionScope())
        {
          foreach (var account in rootAccounts)
          {
            SaveWithChild(account, xlDb);
          }
          // Complete is reached only if every node was written or skipped as a duplicate; any
          // other exception leaves the scope uncompleted, so disposing it rolls back the ambient
          // transaction for the whole tree.
          tScope.Complete();
        }
      }
    }

    /// <summary>
    /// Pojedyncze konto
    /// </summary>
    public static void SaveSingle(AxcAccountSingle account, bool skipErrorOnExisting = true)
    {
      SaveSingle2(account, skipErrorOnExisting);
    }

    /// <see cref="SaveSingle(AxcAccountSingle, bool)"/>
    public static void SaveSingle2(AxcAccountSingle account, bool skipErrorOnExisting = true, int? transactionTimeout = null)
    {
      if (account == null)
        return;

      using (var xlDb = AxcDatabaseService.GetXLDataBase(true))
      {
        try
        {
          // The timeout is in seconds, e.g. 30 gives a 30-second scope; null, as passed by
          // SaveSingle, falls back to TransactionManager.DefaultTimeout.
          var ts = new TransactionOptions()
          {
            Timeout = transactionTimeout.HasValue ?
            TimeSpan.FromSeconds(transactionTimeout.Value) :
            TransactionManager.DefaultTimeout
          };

          using (var tScope = new TransactionScope(TransactionScopeOption.Required, ts))
          {
            // Blank strings become null. A currency without a PLN counterpart account throws a
            // plain Exception, which the SqlException handler below does not catch, so it reaches
            // the caller unwrapped.
            var currency = string.IsNullOrWhiteSpace(account.AccountCurrency) ? null : account.AccountCurrency;
            var plnAccount = string.IsNullOrWhiteSpace(account.AccountFullNumberInPLN) ? null : account.AccountFullNumberInPLN;
            if (currency != null && plnAccount == null)
              throw new Exception("Jeżeli podano walutę konta należy ustawić powiązanie z kontem w walucie PLN");

            int? acc_part_date = null;
            if (account.AccountingPeriodDate != null)
            {
              acc_part_date = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(account.AccountingPeriodDate.Value);
            }

            // Settlement true is sent as 1 and false as null; AccountType is narrowed through int
            // to byte.
            xlDb.XLDodajPlanKontKKS(
                account.FullAccountNumber,
                account.AccountNumber,
                account.AccountName,
                account.AccountName2,
                account.Settlement ? (byte?)1 : null,
                (byte)((int)account.AccountType),
                account.CodeLink,
                account.CodeType == null ? (byte?)null : (byte)account.CodeType,
                acc_part_date,
                null,
                currency,
                plnAccount);

            // Powiąż/aktualizuj powiązanie symbolu z kontem, jeżeli jest zdefiniowane
            if (account.AccountSymbolId != null && account.CodeType == AccountLinkAcronimType.Customer && !string.IsNullOrWhiteSpace(account.CodeLink))
            {
              // A customer acronym that matches no row skips symbol binding without error; the
              // account itself is still saved.
              var custGid = xlDb.KntKarties.Where(k => k.Knt_Akronim == account.CodeLink).Select(k => new AxcGID((int)k.Knt_GIDTyp, k.Knt_GIDNumer, (int)k.Knt_GIDLp, (int)k.Knt_GIDFirma)).FirstOrDefault();
              if (custGid != null)
              {
                // The binding is created only when no link for this customer number, type and
                // symbol id exists, so repeated saves do not add duplicates.
                if (!xlDb.KntKontas.Where(kk => kk.KKT_KntNumer == custGid.GIDNumer && account.AccountSymbolId == kk.KKT_SMKID && kk.KKT_KntTyp == custGid.GIDTyp).Any())
                {
                  //Symbol o id: '10' nie jest zdefiniowany jako symbol sprzedaży
                  int? errorCode = 0;
                  xlDb.ZalozKontoKnt(account.FullAccountNumber, null, null, null, custGid.GIDTyp, custGid.GIDFirma, custGid.GIDNumer, account.AccountSymbolId.Value, 1, ref errorCode);
                  // The procedure reports failure through errorCode, which starts at 0; any
                  // non-null, non-zero value throws and leaves the scope uncompleted.
                  if (errorCode != null && errorCode != 0)
                  {
                    throw new Exception(string.Format("Błąd wiązania konta kontrahenta z symbolem. Kod kontrahenta: '{0}', numer konta: '{1}', Error: '{2}'", account.CodeLink, account.FullAccountNumber, errorCode));
                  }
                }
              }
            }

            tScope.Complete();
          }
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
          // Zduplikowany numer - wyjątek
          if (skipErrorOnExisting && ex.Message.EndsWith("(-6)"))
            return;

          // Other SQL errors, and duplicates when skipErrorOnExisting is false, are rethrown with
          // both account numbers added and the original kept as inner exception.
          throw new Exception(string.Format("{0}. Numer konta: {1}, pełny numer konta: {2}", ex.Message, account.AccountNumber, account.FullAccountNumber), ex);
        }
      }
    }


    /// <summary>
    /// Depth-first save: each parent is written before its children. If a node already exists, the
    /// method still continues to the loop, so that node's children are saved in this call.
    /// </summary>
    private static void SaveWithChild(AxcAccountNode account, DataClassesXLDataContext dbContext)
    {
      if (account == null)
        return;

      try
      {
        // Date, currency and PLN-account arguments are always null here and no symbol binding is
        // done. For a node, FullAccountNumber joins the ancestor numbers with dashes, e.g. root
        // "201" with child "01" gives "201-01".
        dbContext.XLDodajPlanKontKKS(
          account.FullAccountNumber,
          account.AccountNumber,
          account.AccountName,
          account.AccountName2,
          account.Settlement ? (byte?)1 : null,
          (byte)((int)account.AccountType),
          account.CodeLink,
          account.CodeType == null ? (byte?)null : (byte)account.CodeType,
          null,
          null,
          null,
          null);
      }
      catch (System.Data.SqlClient.SqlException ex)
      {
        // Zduplikowany numer - wyjątek
        if (!ex.Message.EndsWith("(-6)"))
          throw new Exception(string.Format("{0}. Numer konta: {1}, pełny numer konta: {2}", ex.Message, account.AccountNumber, account.FullAccountNumber), ex);
      }

      // Recursion depth equals tree depth, and every write shares the caller's data context.
      if (account.ChildAccounts == null)
        return;

      foreach (var child in account.ChildAccounts)
      {
        SaveWithChild(child, dbContext);
      }

    }
  }
}
