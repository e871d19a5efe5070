/*
 * Maps a type name written as text to a SqlDbType or OracleType member through a fixed switch
 * table, after trimming and upper-casing the name.
 */
using System; using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.DBUtility
{
	/// <summary>
	/// Summary description for DbTypeEnum.
	/// </summary>
	public class DbTypeEnum
	{
		public DbTypeEnum()
		{
		}
        /// <summary>
        /// convert the string fo sqlType to the sqltypeEnum
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        public static System.Data.SqlDbType GetSqlTypeEnum(string dbType)
        {
            // Trim and ToUpper make the match ignore case and padding, so " nvarchar " becomes
            // NVARCHAR and maps to SqlDbType.NVarChar; a null name throws NullReferenceException
            // here.
            switch(dbType.Trim().ToUpper())
            {
                case "BIT": return System.Data.SqlDbType.Bit;
                case "BINARY": return System.Data.SqlDbType.Binary;
                case "BIGINT": return System.Data.SqlDbType.BigInt;
                case "CHAR": return System.Data.SqlDbType.Char;
                case "DATETIME": return System.Data.SqlDbType.DateTime;
                case "DECIMAL": return System.Data.SqlDbType.Decimal;
                case "FLOAT" : return System.Data.SqlDbType.Float;
                case "IMAGE": return System.Data.SqlDbType.Image;
                case "INT": return System.Data.SqlDbType.Int;
                case "MONEY" :return System.Data.SqlDbType.Money;
                case "TEXT": return System.Data.SqlDbType.Text;
                case "TIMESTAMP": return System.Data.SqlDbType.Timestamp;
                case "VARCHAR":return System.Data.SqlDbType.VarChar;
                case "NVARCHAR":return System.Data.SqlDbType.NVarChar;
                // Any name not listed, such as SMALLINT or an empty string, returns BigInt instead
                // of throwing.
                default: return System.Data.SqlDbType.BigInt;
            }

        }

        /// <summary>
        /// convert the string fo oracletype to the oracletypeEnum
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        public static System.Data.OracleClient.OracleType GetOracleTypeEnum(string dbType)
        {
            // Oracle names are normalised the same way; CHAR, DATETIME, FLOAT, TIMESTAMP and
            // VARCHAR appear in both tables, while names such as INT32, INT16 and NUMBER appear
            // only here.
            switch(dbType.Trim().ToUpper())
            {
                                                      
                case "BYTE": return System.Data.OracleClient.OracleType.Byte;
                case "CLOB": return System.Data.OracleClient.OracleType.Clob;
                case "INT32": return System.Data.OracleClient.OracleType.Int32;
                case "CHAR": return System.Data.OracleClient.OracleType.Char
                             ;
                case "DATETIME" : return System.Data.OracleClient.OracleType.DateTime;
                case "DOUBLE" : return System.Data.OracleClient.OracleType.Double;
                case "FLOAT" : return System.Data.OracleClient.OracleType.Float;
                case "BLOB": return System.Data.OracleClient.OracleType.Blob;
                case "INT16" : return System.Data.OracleClient.OracleType.Int16;
                case "NUMBER" : return System.Data.OracleClient.OracleType.Number;
                case "TIMESTAMP": return System.Data.OracleClient.OracleType.Timestamp;
                case "VARCHAR":return System.Data.OracleClient.OracleType.VarChar;
                // Unlisted names, such as VARCHAR2 or NVARCHAR, return default(OracleType), the
                // enum value zero, with no error.
                default: return default(System.Data.OracleClient.OracleType);
            }

        }
    }
}
