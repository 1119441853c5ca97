using System;

namespace SolleVik
{
  /// <summary>
  /// Plain data for one account. Here the full number is set by the caller, while the tree node
  /// computes it from its parents.
  /// </summary>
  public class AxcAccountSingle
  {

    /// <summary>
    /// Protected so the derived node can store its computed full number in the same field.
    /// </summary>
    protected string _fullAccountNumber;
    protected string _accountName;

    /// <summary>
    /// Pełny numer konta w planie kont
    /// </summary>
    public virtual string FullAccountNumber
    {
      get
      {
        return _fullAccountNumber;
      }
      set
      {
        _fullAccountNumber = value;
      }
    }

    /// <summary>
    /// Nazwa konta
    /// </summary>
    public string AccountName
    {
      get
      {
        // An empty or whitespace name falls back to the account number, so a name is sent whenever
        // a number is set.
        if (string.IsNullOrWhiteSpace(_accountName))
          return AccountNumber;
        return _accountName;
      }
      set
      {
        _accountName = value;
      }
    }



    /// <summary>
    /// Nazwa konta cd.
    /// </summary>
    public string AccountName2 { get; set; }


    /// <summary>
    /// Numer konta
    /// </summary>
    public string AccountNumber { get; set; }

    /// <summary>
    /// Rodzaj konta
    /// </summary>
    public AxcAccountType AccountType { get; set; }

    /// <summary>
    /// Czy konto rozrachunkowe
    /// </summary>
    public bool Settlement { get; set; }

    /// <summary>
    /// Akronim powiązanej encji
    /// </summary>
    public string CodeLink { get; set; }

    /// <summary>
    /// Rodzaj powiązanej encji
    /// </summary>
    public AccountLinkAcronimType? CodeType { get; set; }

    /// <summary>
    /// Skrót waluty
    /// </summary>
    public string AccountCurrency { get; set; }

    /// <summary>
    /// Pełny numer powiązanego konta
    /// </summary>
    public string AccountFullNumberInPLN { get; set; }

    /// <summary>
    /// Powiązany symbol (dla Sprzedaży, Zakupów, Książki przych./rozch., etc.)
    /// </summary>
    public int? AccountSymbolId { get; set; }

    /// <summary>
    /// Data ważności
    /// </summary>
    public DateTime? AccountingPeriodDate { get; set; }

  }
}
