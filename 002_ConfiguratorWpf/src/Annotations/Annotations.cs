#region

using System;

#endregion

namespace ConfiguratorWpf.Annotations
{
  [Flags]
  public enum ImplicitUseKindFlags
  {
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

    Access = 1,

    Assign = 2,

    InstantiatedWithFixedConstructorSignature = 4,

    InstantiatedNoFixedConstructorSignature = 8
  }

  [Flags]
  public enum ImplicitUseTargetFlags
  {
    Default = Itself,

    Itself = 1,

    // Members of entity marked with attribute are considered marked as well.
    Members = 2,

    // Entity marked with attribute and all its members considered marked.
    WithMembers = Itself | Members
  }
}
