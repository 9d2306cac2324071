using System.Data.Common;
using System.Data;

namespace PokerHands
{
    public partial class SqlCompactConnection : IDbConnection
    {
        private bool _isopen;
        private string _connectionString;

        /// <summary>
        /// Only stores the connection string.
        /// </summary>
        public SqlCompactConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        public bool IsOpen()
        {
            return _isopen;
        }

        /// <summary>
        /// The sequence name is ignored; the result comes from the parameterless LastInsertID of
        /// this partial class.
        /// </summary>
        public int LastInsertID(string serial)
        {
            return LastInsertID();
        }
    }
}
