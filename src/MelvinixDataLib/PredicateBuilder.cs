using System;
using System.Linq.Expressions;

namespace MelvinixDataLib
{
    /// <summary>
    /// Composes filter expressions that LINQ to SQL can translate: the second lambda's body is
    /// rebound to the first lambda's parameter, so no Invoke node reaches the provider.
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>() { return x => true; }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        {
            Expression body = new Rebinder(second.Parameters[0], first.Parameters[0]).Visit(second.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(first.Body, body), first.Parameters);
        }

        private class Rebinder : ExpressionVisitor
        {
            private readonly ParameterExpression from, to;
            public Rebinder(ParameterExpression from, ParameterExpression to) { this.from = from; this.to = to; }
            protected override Expression VisitParameter(ParameterExpression node) { return node == from ? to : node; }
        }
    }
}
