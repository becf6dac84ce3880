using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.Foundation
{
    ///<summary>The kinds of NSExpression.</summary>
    public enum NSExpressionType: uint
    {       
        /// <summary>
        /// Numbers are native and have gaps (8 to 12 unused, Block is 19), so don't loop over a
        /// range or use a value as an array index.
        /// </summary>
        ConstantValue = 0, ///<summary>Expression that always returns the same value.</summary>
        
        EvaluatedObject = 1, ///<summary>Expression that returns the object being evaluated.</summary>
        Variable = 2, ///<summary>Expression that returns the value of a variable.</summary>
        KeyPath = 3, ///<summary>Expression that returns the value at a key path.</summary>
        Function = 4, ///<summary>Expression that returns the result of a function.</summary>
        Aggregate = 14, ///<summary>Expression that defines an aggregate of expressions.</summary>
        Subquery = 13, ///<summary>Expression that filters a collection with a subquery.</summary>
        UnionSet = 5,
        IntersectSet = 6,
        MinusSet = 7,
        Block = 19
    }
}
