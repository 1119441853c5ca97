
/*
 * Names a source record, optionally tied to an external system, and gives it a display name.
 */
using INTEGR = TorvoVel.Connector.Implementation;


namespace TorvoVel.Connector.Implementation
{
  public class Sources : Main.Implementation.WelbelioBusinessObject,
    ISources
  {
    public int? Id { get; set; }

    private string _name { get; set; }

    public string Name
    {
      get { return _name; }
      set
      {
        _name = value;
        SetEntityState(EntityStateType.Modified, "Name");
      }
    }

    public int? ExternalSystemId { get; set; }
    public string ExternalSystemName { get; set; }

    /// <summary>
    /// Appends the external system in parentheses when it is set: Name "A" with ExternalSystemName
    /// "B" gives "A (B)"; otherwise the result is just Name.
    /// </summary>
    public string DisplayName { get => string.IsNullOrWhiteSpace(ExternalSystemName) ? Name : Name + " (" + ExternalSystemName + ")"; } 
    
  }
}
