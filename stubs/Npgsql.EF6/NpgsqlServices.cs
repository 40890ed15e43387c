// Stand-in for an Entity Framework 6 provider for PostgreSQL: none is served, so this small one
// hands the database work on to the ADO.NET driver Npgsql. It holds only what JALNORELContext needs.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;

namespace Npgsql.EF6
{
    /// <summary>
    /// The provider services that entityFramework/providers names for the invariant name Npgsql.
    /// </summary>
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        private static readonly NpgsqlProviderManifest Manifest = new NpgsqlProviderManifest();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "PostgreSQL";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Manifest;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            foreach (var parameter in commandTree.Parameters)
            {
                var kind = ((PrimitiveType)parameter.Value.EdmType).PrimitiveTypeKind;
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, (DbType)Enum.Parse(typeof(DbType), kind.ToString())));
            }
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }
    }
}
