/*
 * Versioned reference to an object and an optional second object, with no data-contract
 * attributes.
 */
using System;

namespace RalroZa
{
  public class SyncObject
  {
    public long Version { get; set; }

    public int ObjectId { get; set; }

    public int? ObjectTypeId { get; set; }

    public int? Object2Id { get; set; }

    public int? Object2TypeId { get; set; }
  }
}
