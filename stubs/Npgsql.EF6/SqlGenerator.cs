// Stand-in for an Entity Framework 6 provider for PostgreSQL: turns the command trees that EF makes
// for JALNORELContext into PostgreSQL text. Each relational step becomes a nested SELECT whose
// columns are named by their path ("a.Id" for the column Id of the join side a); constants become
// parameters. A tree it does not know throws NotSupportedException naming the expression's kind.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace Npgsql.EF6
{
    internal class SqlGenerator
    {
        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " },
            { DbExpressionKind.NotEquals, " <> " },
            { DbExpressionKind.LessThan, " < " },
            { DbExpressionKind.LessThanOrEquals, " <= " },
            { DbExpressionKind.GreaterThan, " > " },
            { DbExpressionKind.GreaterThanOrEquals, " >= " },
            { DbExpressionKind.And, " AND " },
            { DbExpressionKind.Or, " OR " }
        };

        private readonly NpgsqlCommand command;

        // A group-by names its input twice: as a row for the keys and as a group for the aggregates.
        private readonly Dictionary<string, string> aliases = new Dictionary<string, string>();

        internal SqlGenerator(NpgsqlCommand command)
        {
            this.command = command;
        }

        internal string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Select(query.Query);
                case DbInsertCommandTree insert:
                    var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                    return "INSERT INTO " + Target(insert.Target)
                        + " (" + string.Join(", ", clauses.Select(c => Column(c.Property))) + ")"
                        + " VALUES (" + string.Join(", ", clauses.Select(c => Sql(c.Value))) + ")"
                        + Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    return "UPDATE " + Target(update.Target)
                        + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Column(c.Property) + " = " + Sql(c.Value)))
                        + " WHERE " + Sql(update.Predicate)
                        + Returning(update.Returning);
                case DbDeleteCommandTree delete:
                    return "DELETE FROM " + Target(delete.Target) + " WHERE " + Sql(delete.Predicate);
            }
            throw new NotSupportedException(tree.CommandTreeKind.ToString());
        }

        private string Select(DbExpression expression)
        {
            switch (expression)
            {
                case DbFilterExpression filter:
                    return "SELECT " + All(filter.Input) + " FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbProjectExpression project:
                    return "SELECT " + string.Join(", ", Columns(project.Projection, null)) + " FROM " + From(project.Input);
                case DbSortExpression sort:
                    return "SELECT " + All(sort.Input) + " FROM " + From(sort.Input) + OrderBy(sort.SortOrder);
                case DbSkipExpression skip:
                    return "SELECT " + All(skip.Input) + " FROM " + From(skip.Input) + OrderBy(skip.SortOrder) + " OFFSET " + Sql(skip.Count);
                case DbLimitExpression limit:
                    return "SELECT * FROM " + From(limit.Argument, "Limit") + " LIMIT " + Sql(limit.Limit);
                case DbJoinExpression join:
                    return "SELECT " + string.Join(", ", Columns(join.Left.Variable, join.Left.VariableName).Concat(Columns(join.Right.Variable, join.Right.VariableName)))
                        + " FROM " + From(join.Left)
                        + (join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT JOIN " : " FULL JOIN ")
                        + From(join.Right) + " ON " + Sql(join.JoinCondition);
                // Only a group-by with no keys, which is a whole-table aggregate, is handled.
                // Grouping by keys throws here, while the real Npgsql EF6 generator writes a GROUP
                // BY clause for it.
                case DbGroupByExpression group when group.Keys.Count == 0:
                    aliases[group.Input.GroupVariableName] = group.Input.VariableName;
                    var names = Names(((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType).ToList();
                    return "SELECT " + string.Join(", ", group.Aggregates.Select((a, i) => Aggregate(a) + " AS " + Quote(names[i])))
                        + " FROM " + From(group.Input.Expression, group.Input.VariableName);
            }
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private string Sql(DbExpression expression)
        {
            switch (expression)
            {
                case DbPropertyExpression property:
                    return Reference(property.Instance, property.Property.Name);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    var name = "c" + command.Parameters.Count;
                    command.Parameters.AddWithValue(name, constant.Value);
                    return "@" + name;
                case DbNullExpression _:
                    return "NULL";
                case DbBinaryExpression binary when Operators.ContainsKey(binary.ExpressionKind):
                    return "(" + Sql(binary.Left) + Operators[binary.ExpressionKind] + Sql(binary.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Sql(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Sql(isNull.Argument) + " IS NULL)";
            }
            // Any kind outside these cases throws here, for example LIKE, CASE, arithmetic, casts
            // or function calls. The real Npgsql EF6 generator writes SQL for them.
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            // Only a non-distinct Count is translated, and it is cast to integer. Distinct counts
            // and Sum, Min, Max or Average throw here, whereas the real Npgsql EF6 generator turns
            // them into SQL aggregates.
            if (function == null || function.Distinct || function.Function.Name != "Count")
                throw new NotSupportedException("Aggregate " + (function == null ? aggregate.GetType().Name : function.Function.Name));
            return "CAST(COUNT(" + Sql(function.Arguments[0]) + ") AS integer)";
        }

        // The columns of a projection: a row is spread into its members, a variable or member of
        // row or entity type into all its columns, each named by its path below name.
        private IEnumerable<string> Columns(DbExpression expression, string name)
        {
            if (expression is DbNewInstanceExpression row && row.ResultType.EdmType is RowType rowType)
                return rowType.Properties.SelectMany((p, i) => Columns(row.Arguments[i], Path(name, p.Name)));
            if (expression.ResultType.EdmType is PrimitiveType)
                return new[] { Sql(expression) + " AS " + Quote(name ?? "C") };
            return Names(expression.ResultType.EdmType).Select(n => Reference(expression, n) + " AS " + Quote(Path(name, n)));
        }

        private static IEnumerable<string> Names(EdmType type)
        {
            return ((StructuralType)type).Members.OfType<EdmProperty>()
                .SelectMany(p => p.TypeUsage.EdmType is PrimitiveType ? new[] { p.Name } : Names(p.TypeUsage.EdmType).Select(n => Path(p.Name, n)));
        }

        private string Reference(DbExpression instance, string member)
        {
            switch (instance)
            {
                case DbVariableReferenceExpression variable:
                    string alias;
                    return Quote(aliases.TryGetValue(variable.VariableName, out alias) ? alias : variable.VariableName) + "." + Quote(member);
                case DbPropertyExpression property:
                    return Reference(property.Instance, Path(property.Property.Name, member));
            }
            throw new NotSupportedException(instance.ExpressionKind.ToString());
        }

        private string All(DbExpressionBinding input)
        {
            return string.Join(", ", Columns(input.Variable, null));
        }

        private string From(DbExpressionBinding input)
        {
            return From(input.Expression, input.VariableName);
        }

        private string From(DbExpression input, string alias)
        {
            return (input is DbScanExpression scan ? Table(scan.Target) : "(" + Select(input) + ")") + " AS " + Quote(alias);
        }

        private string OrderBy(IEnumerable<DbSortClause> keys)
        {
            return " ORDER BY " + string.Join(", ", keys.Select(k => Sql(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
        }

        private string Target(DbExpressionBinding target)
        {
            return Table(((DbScanExpression)target.Expression).Target) + " AS " + Quote(target.VariableName);
        }

        private string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + string.Join(", ", Columns(returning, null));
        }

        private static string Column(DbExpression property)
        {
            return Quote(((DbPropertyExpression)property).Property.Name);
        }

        private static string Table(EntitySetBase set)
        {
            return Quote(set.Schema ?? "dbo") + "." + Quote(set.Table ?? set.Name);
        }

        private static string Path(string prefix, string name)
        {
            return prefix == null ? name : prefix + "." + name;
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
