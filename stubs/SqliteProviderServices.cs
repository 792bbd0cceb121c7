// Stand-in Entity Framework 6 provider: SQL Server cannot run here, so this hands out SQL Server's
// manifest and writes EF's command trees as SQLite SQL for Mono.Data.Sqlite, only as far as the jobs need.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.SqlServer;
using System.Linq;
using Mono.Data.Sqlite;

namespace Stubs {
    public class SqliteProviderServices : DbProviderServices {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        /// <summary>
        /// Returns a fixed token and ignores the connection, whereas SQL Server's own provider
        /// derives the token from the server it connects to.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        /// <summary>
        /// Parameters get only their names, without the types the command tree supplies, and Write
        /// throws NotSupportedException for any tree or expression it does not handle, such as a
        /// comparison other than equality, where a full provider translates these.
        /// </summary>
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) {
            var command = new SqliteCommand();
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(new SqliteParameter(parameter.Key));
            command.CommandText = Write(commandTree, command);
            return CreateCommandDefinition(command);
        }

        static string Write(DbCommandTree tree, SqliteCommand command) {
            string Query(DbExpression e) {
                if (e is DbProjectExpression project)
                    return "SELECT " + Expr(project.Projection) + " FROM " + From(project.Input);
                if (e is DbFilterExpression filter)
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Expr(filter.Predicate);
                if (e is DbLimitExpression limit)
                    return Query(limit.Argument) + " LIMIT " + Expr(limit.Limit);
                if (e is DbScanExpression scan)
                    return "SELECT * FROM " + scan.Target.Name;
                throw new NotSupportedException(e.ExpressionKind.ToString());
            }
            string From(DbExpressionBinding binding) {
                var scan = binding.Expression as DbScanExpression;
                return (scan != null ? scan.Target.Name : "(" + Query(binding.Expression) + ")") + " AS " + binding.VariableName;
            }
            string Expr(DbExpression e) {
                if (e is DbNewInstanceExpression row) {
                    var columns = ((RowType)row.ResultType.EdmType).Properties;
                    return string.Join(", ", row.Arguments.Select((a, i) => Expr(a) + " AS " + columns[i].Name));
                }
                if (e is DbPropertyExpression property)
                    return ((DbVariableReferenceExpression)property.Instance).VariableName + "." + property.Property.Name;
                if (e is DbParameterReferenceExpression parameter)
                    return "@" + parameter.ParameterName;
                if (e is DbConstantExpression constant) {
                    var name = "c" + command.Parameters.Count;
                    command.Parameters.Add(new SqliteParameter(name, constant.Value));
                    return "@" + name;
                }
                if (e is DbNullExpression)
                    return "NULL";
                if (e is DbComparisonExpression equals && e.ExpressionKind == DbExpressionKind.Equals)
                    return "(" + Expr(equals.Left) + " = " + Expr(equals.Right) + ")";
                if (e is DbAndExpression both)
                    return "(" + Expr(both.Left) + " AND " + Expr(both.Right) + ")";
                throw new NotSupportedException(e.ExpressionKind.ToString());
            }
            string Column(DbSetClause clause) => ((DbPropertyExpression)clause.Property).Property.Name;
            if (tree is DbQueryCommandTree query)
                return Query(query.Query);
            if (tree is DbInsertCommandTree insert) {
                var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                var sql = "INSERT INTO " + From(insert.Target) + " (" + string.Join(", ", clauses.Select(Column))
                    + ") VALUES (" + string.Join(", ", clauses.Select(c => Expr(c.Value))) + ")";
                return insert.Returning == null ? sql : sql + "; SELECT " + Expr(insert.Returning) + " FROM " + From(insert.Target) + " WHERE rowid = last_insert_rowid()";
            }
            if (tree is DbUpdateCommandTree update)
                return "UPDATE " + From(update.Target) + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>()
                    .Select(c => Column(c) + " = " + Expr(c.Value))) + " WHERE " + Expr(update.Predicate);
            throw new NotSupportedException(tree.CommandTreeKind.ToString());
        }
    }
}
