using System;

using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.Foundation
{
    ///<summary>Controls the behavior of a modified list comparison predicate.</summary>
    [Flags]
    public enum NSComparisonPredicateModifier: uint
    {       
        /// <summary>
        /// The NSComparisonPredicate is evaluated once by doing a direct comparison between the two expressions.
        /// </summary>
        /// <remarks>For example:
        /// <code>
        /// something == complexArrayExpression
        /// </code>
        /// The predicate is only true if something equals the object in the complexArrayExpression.
        /// </remarks>
        Direct = 0,
        
        /// <summary>
        /// The NSComparisonPredicate is evaluated as a quantity test, with the comparison checked on all the objects in an array or collection of objects (You must use an array or collection here.)
        /// </summary>
        /// <remarks><para>For example:
        /// <code>
        /// complexArrayExpression1 == complexArrayExpression2 </code>
        /// The predicate is true if every expression in complexArrayExpression1 produces a value that matches (==) an expression in complexArrayExpression2</para>
        /// </remarks>
        All = 1,
        
        /// <summary>
        /// The NSComparisonPredicate is evaluated as a quantity test, true if the comparison holds for any of the objects in an array or collection of objects (You must use an array or collection here.)
        /// </summary>
        /// <remarks><para>For example:
        /// <code>
        /// complexArrayExpression1 == complexArrayExpression2</code>
        /// The predicate is true if any expression in complexArrayExpression1 produces a value that matches (==) an expression in complexArrayExpression2.</para>
        /// </remarks>
        Any = 2
    }
    
    ///<summary>Define additional behavior for a comparison predicate (<see cref="NSComparisonPredicate"/>).</summary>
    ///<remarks><para>The additional options available are listed below and can be combined using the bitwise OR operator. For example,
    ///<code>
    ///NSCaseInsensitivePredicateOption | NSDiacriticInsensitivePredicateOption </code>
    ///specifies case and diacritic insensitivity.</para>
    ///</remarks>
	[Flags]
    public enum NSComparisonPredicateOptions: uint
    {       
        /// <summary>
        /// If chosen, the comparison is made diacritic insensitive - so an expression 
        /// matches diacritic variants of a value in addition to any direct matches
        /// (For example, "resume" will match "resume", "résumé", "Resume", "Résumé", etc.).
        /// </summary>
        DiacriticInsensitivePredicateOption = 2,
        
        /// <summary>
        /// If chosen, the comparison is made case insensitive - so an expression matches uppercase 
        /// or lowercase variants of a value in addition to any direct matches (For example, "match" will match "match", "MATCH", "Match", and "matCH").
        /// </summary>
        CaseInsensitivePredicateOption = 1,
        
        /// <summary>
        /// If chosen, the comparison is made normalized - so an expression matches "e-acute" 
        /// with "&#101;" followed by "´" (combining acute), and vice-versa.
        /// </summary>
        NormalizedPredicateOption = 4
    }
    
    ///<summary>Boolean logic operators for comparison of two predicate expressions.</summary>
	[Flags]
    public enum NSCompoundPredicateType: int
    {       
        /// <summary>
        /// Not is 0, so an unset compound type means Not, not And.
        /// </summary>
        Not = 0,
        And = 1,
        Or = 2
    }

    /// <summary>
    /// Values 0 to 5 are the six relational comparisons, and 6 to 11 are string and membership
    /// tests. Contains and Between sit apart at 99 and 100, so a range check such as value &lt;=
    /// CustomSelector excludes them.
    /// </summary>
    public enum NSPredicateOperatorType: uint
    {       
        /// <summary>
        /// Contains is 99, not 12. Stored or transmitted values must use the number written here.
        /// </summary>
        Contains = 99, ///<summary>invokes contains</summary>
        GreaterThan = 2,
        Matches = 6,
        CustomSelector = 11,
        In = 10,
        GreaterThanOrEqualTo = 3,
        LessThan = 0,
        Like = 7,
        EndsWith = 9,
        Between = 100,
        BeginsWith = 8,
        EqualTo = 4,
        LessThanOrEqualTo = 1,
        NotEqualTo = 5
    }
}
