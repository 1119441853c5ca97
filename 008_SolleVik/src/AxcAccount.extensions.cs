using System.Collections.Generic;
using System.Linq;

namespace SolleVik
{
  /// <summary>
  /// Node of a chart-of-accounts tree. Its full number is built from the chain of parent nodes, not
  /// set directly.
  /// </summary>
  public class AxcAccountNode : AxcAccountSingle
  {
    private List<AxcAccountNode> _childAccountList;

    /// <summary>
    /// Rodzic konta w planie kont
    /// </summary>
    public AxcAccountNode ParentAccount { get; set; }

    /// <summary>
    /// Pełny numer konta w planie kont
    /// </summary>
    public override string FullAccountNumber
    {
      get
      {
        // The number is rebuilt on every read, so changing a parent is reflected. For example,
        // root "201", child "01" and grandchild "5" give "201-01-5".
        var numberParts = new List<string>();
        numberParts.Add(AccountNumber);
        AxcAccountNode node = ParentAccount;
        while (node != null)
        {
          numberParts.Insert(0, node.AccountNumber);
          node = node.ParentAccount;
        }

        // The cached base field is overwritten so base-class code reading it sees the computed
        // value.
        _fullAccountNumber = string.Join("-", numberParts);
        return _fullAccountNumber;
      }
    }

    /// <summary>
    /// Podrzędne konta
    /// </summary>
    public List<AxcAccountNode> ChildAccounts
    {
      get { return _childAccountList; }
    }

    /// <summary>
    /// Konstruktor węzła
    /// </summary>
    public AxcAccountNode()
    {
      _childAccountList = new List<AxcAccountNode>();
    }

    /// <summary>
    /// Dodaj konto podrzędne
    /// </summary>
    /// <param name="childAccount"></param>
    public void AddChildAccount(AxcAccountNode childAccount)
    {
      if (childAccount == null)
        return;
      // The parent is set before the child is added, so the child's full number already includes
      // this node's number.
      childAccount.ParentAccount = this;
      _childAccountList.Add(childAccount);
    }
  }
}
