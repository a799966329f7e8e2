// Stand-in for Telerik UI for WPF, written for this program: the grid's data side (Telerik.Windows.Data): its item
// view, group descriptors and aggregate functions, which compute over the rows they are given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Controls;

namespace Telerik.Windows.Data
{
    /// <summary>A grid's rows in the order it shows them, after its sorting, grouping and filtering.</summary>
    public class DataItemCollection : IEnumerable
    {
        private readonly ItemCollection mItems;

        internal DataItemCollection(ItemCollection items) { mItems = items; }

        public int Count => mItems.Count;

        public object this[int index] => mItems[index];

        public IEnumerator GetEnumerator() => ((IEnumerable)mItems).GetEnumerator();
    }

    /// <summary>Groups the grid's rows by the value of Member, in ascending order.</summary>
    public class GroupDescriptor
    {
        public string Member { get; set; }
    }

    public class AggregateResult
    {
        internal AggregateResult(object value, object formattedValue)
        {
            Value = value;
            FormattedValue = formattedValue;
        }

        public object Value { get; }

        /// <summary>Value through the function's ResultFormatString.</summary>
        public object FormattedValue { get; }
    }

    public abstract class AggregateFunction
    {
        /// <summary>A composite format such as "{0:N}" for the result.</summary>
        public string ResultFormatString { get; set; }

        internal AggregateResult evaluate(IList<object> items, Type itemType, string member)
        {
            var value = compute(items, itemType, member);
            return new AggregateResult(value, string.Format(CultureInfo.CurrentCulture, ResultFormatString ?? "{0}", value));
        }

        /// <param name="member">the path of the column's member, for functions that read one</param>
        internal abstract object compute(IList<object> items, Type itemType, string member);
    }

    /// <summary>A function given as an expression over the rows.</summary>
    public class AggregateFunction<TElement, TResult> : AggregateFunction
    {
        private Expression<Func<IEnumerable<TElement>, TResult>> mExpression;
        private Func<IEnumerable<TElement>, TResult> mCompiled;

        public Expression<Func<IEnumerable<TElement>, TResult>> AggregationExpression
        {
            get => mExpression;
            set { mExpression = value; mCompiled = null; }
        }

        internal override object compute(IList<object> items, Type itemType, string member) =>
            (mCompiled ?? (mCompiled = mExpression.Compile()))(items.Cast<TElement>());
    }

    /// <summary>
    /// Calls the static method AggregateMethodName of ExtensionMethodsType (Enumerable unless overridden) with the
    /// rows and a selector of the member: a method generic in the row type (such as Enumerable.Sum) or in the row
    /// and member types, whose selector returns the member's type, or else double for a numeric member.
    /// </summary>
    public abstract class EnumerableSelectorAggregateFunction : AggregateFunction
    {
        protected abstract string AggregateMethodName { get; }

        protected virtual Type ExtensionMethodsType => typeof(Enumerable);

        internal override object compute(IList<object> items, Type itemType, string member)
        {
            var item = Expression.Parameter(itemType, "item");
            Expression body = item;
            foreach (var name in member.Split('.'))
                body = Expression.PropertyOrField(body, name);

            var candidates = ExtensionMethodsType.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name == AggregateMethodName && m.IsGenericMethodDefinition && m.GetParameters().Length == 2
                    && m.GetGenericArguments().Length <= 2)
                .Select(m => m.GetGenericArguments().Length == 1 ? m.MakeGenericMethod(itemType) : m.MakeGenericMethod(itemType, body.Type))
                .Where(m => m.GetParameters()[1].ParameterType.IsGenericType
                    && m.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(Func<,>))
                .ToList();
            var code = body.Type.IsEnum ? TypeCode.Empty : Type.GetTypeCode(body.Type);
            var method = candidates.FirstOrDefault(m => selectorResult(m) == body.Type)
                ?? (code >= TypeCode.SByte && code <= TypeCode.Decimal
                    ? candidates.FirstOrDefault(m => selectorResult(m) == typeof(double)) : null);
            if (method == null)
                throw new InvalidOperationException(
                    $"{ExtensionMethodsType.Name} has no method {AggregateMethodName} for a {body.Type.Name} member.");

            var resultType = selectorResult(method);
            var selector = Expression.Lambda(typeof(Func<,>).MakeGenericType(itemType, resultType),
                Expression.Convert(body, resultType), item).Compile();
            var source = typeof(Enumerable).GetMethod(nameof(Enumerable.Cast)).MakeGenericMethod(itemType)
                .Invoke(null, new object[] { items });
            return method.Invoke(null, new[] { source, selector });
        }

        private static Type selectorResult(MethodInfo method) =>
            method.GetParameters()[1].ParameterType.GetGenericArguments()[1];
    }

    public class SumFunction : EnumerableSelectorAggregateFunction
    {
        protected override string AggregateMethodName => "Sum";
    }

    public class AverageFunction : EnumerableSelectorAggregateFunction
    {
        protected override string AggregateMethodName => "Average";
    }

    public class CountFunction : AggregateFunction
    {
        internal override object compute(IList<object> items, Type itemType, string member) => items.Count;
    }
}
