/*
 * Supplies the connection string name, the "Ics" table prefix and a null schema as settable static
 * values.
 */
namespace Zalvotia.Ics.Gantry
{
    public static class GantryDbProperties
    {
        public const string ConnectionStringName = "Gantry";

        public static string DbTablePrefix { get; set; } = "Ics";

        public static string DbSchema { get; set; } = null;
    }
}
