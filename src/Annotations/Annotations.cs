using System;

namespace InfragisticsExampleWithListInsteadOfObservableCollection.Annotations
{
    /// <summary>
    /// Specify what is meant to be used
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default is defined before Itself yet still gets 1, since enum members may refer to later
        /// members.
        /// </summary>
        Default = Itself,
        Itself = 1,
        /// <summary>
        /// Members of entity marked with attribute are used implicitly
        /// </summary>
        Members = 2,
        /// <summary>
        /// Entity marked with attribute and all its members used implicitly
        /// </summary>
        WithMembers = Itself | Members
    }

    /// <summary>
    /// Specifies the details of implicitly used symbol
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default combines to 7: Access 1, Assign 2 and fixed-signature instantiation 4.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        /// <summary>Only entity marked with attribute is considered used.</summary>
        Access = 1,
        /// <summary>Indicates implicit assignment to a member.</summary>
        Assign = 2,
        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature.
        /// That means any unused constructor parameter won't be reported as such.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,
        /// <summary>Indicates implicit instantiation of a type.</summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }

    /// <summary>
    /// Flags marking how a collection is used; values combine bitwise.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        None = 0x0,
        /// <summary>
        /// Indicates that the contents of the collection is never updated.
        /// </summary>
        Read = 0x1,
        /// <summary>
        /// Indicates that collection content can be updated, but no items are added to the collection.
        /// </summary>
        ModifyExistingContent = 0x2,
        /// <summary>
        /// Indicates that collection content can be updated and items can be added to the collection.
        /// </summary>
        UpdatedContent = 0x4 | ModifyExistingContent,
    }

    /// <summary>
    /// The condition an assertion method's argument is taken to meet; these values are not flags.
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>
        /// Indicates that the marked device is always considered "true".
        /// </summary>
        IS_TRUE = 0,
        /// <summary>
        /// Indicates that the marked device is always considered "false".
        /// </summary>
        IS_FALSE = 1,
        /// <summary>
        /// Indicates that the marked device is always <c>null</c>.
        /// </summary>
        IS_NULL = 2,
        /// <summary>
        /// Indicates that the marked device is never <c>null</c>.
        /// </summary>
        IS_NOT_NULL = 3
    }

    /// <summary>
    /// Marks the method that raises PropertyChanged for the member named by its argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
