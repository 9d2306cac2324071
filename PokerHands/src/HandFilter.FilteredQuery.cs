/*
 * Builds and runs the hand-list query for one player from the filter's current state.
 * executeFilteredQuery maps the selected column keys to SQL expressions through Columns and
 * collects one WHERE condition for each active filter. AddParameter turns every value into a
 * numbered parameter, and InList uses it to turn a string array into an IN list. The returned
 * reader belongs to the caller, who must close it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace PokerHands
{
    public partial class HandFilter
    {
        /// <summary>
        /// Runs the player's hands query with the selected columns (Columns keys, defaults when no
        /// selection was set) and every filter that is switched on. condition, when not empty, is
        /// one more SQL condition ANDed to the WHERE clause. Values go in as parameters.
        /// </summary>
        public DbDataReader executeFilteredQuery(IDbConnection db, string condition, int player_id)
        {
            if (colSelection == null)
                setColSelection(null);
            List<string> fields = new List<string>();
            // Keys with no entry in Columns are skipped without error.
            foreach (string c in colSelection)
                if (Columns.ContainsKey(c))
                    fields.Add(Columns[c]);
            // If no selected key matched, the ID column is used so the SELECT list is never empty.
            if (fields.Count == 0)
                fields.Add(Columns["ID"]);

            List<DbParameter> pars = new List<DbParameter>();
            List<string> where = new List<string>();
            where.Add("hp.player_id=" + AddParameter(db, pars, DbType.Int32, player_id));
            // A filter that is switched on but has a null selection adds no condition.
            if (platformFilter && platformSelection != null)
                where.Add(InList(db, pars, "p.platform_name", platformSelection));
            if (stakesFilter && stakesSelection != null)
                where.Add(InList(db, pars, "h.hand_stakes", stakesSelection));
            if (typeFilter && typeSelection != null)
                where.Add(InList(db, pars, "h.hand_type", typeSelection));
            // The hand-value filter has no on/off flag; any non-null selection applies it.
            if (handValueSelection != null)
            {
                List<string> names = new List<string>();
                foreach (int v in handValueSelection)
                    names.Add(AddParameter(db, pars, DbType.Int32, v));
                where.Add("hp.hp_hand_value IN (" + String.Join(",", names.ToArray()) + ")");
            }
            // BETWEEN includes both ends, so hands stamped exactly at dateFrom or dateTo are kept.
            if (dates)
                where.Add("h.hand_timestamp BETWEEN " + AddParameter(db, pars, DbType.DateTime, dateFrom) +
                    " AND " + AddParameter(db, pars, DbType.DateTime, dateTo));
            if (!showPlayMoney)
                where.Add("h.hand_playmoney=" + AddParameter(db, pars, DbType.Boolean, false));
            // Street and draw number 0 are PreFlop and PreDraw in GameStreet and HandSee, so only
            // hands seen past that point are kept.
            if (hideWhenNoFlop)
                where.Add("h.hand_see>0");
            // The parentheses keep an OR inside the caller's condition from binding across the
            // other ANDed conditions.
            if (!String.IsNullOrEmpty(condition))
                where.Add("(" + condition + ")");

            string query = "SELECT " + String.Join(", ", fields.ToArray()) +
                " FROM hands h JOIN hands_players hp ON hp.hand_id=h.hand_id" +
                " JOIN platforms p ON p.platform_id=h.platform_id" +
                " WHERE " + String.Join(" AND ", where.ToArray()) +
                " ORDER BY h.hand_timestamp DESC";
            DbCommand cmd = db.CreateCommand(query);
            foreach (DbParameter p in pars)
                cmd.Parameters.Add(p);
            DbDataReader r = cmd.ExecuteReader();
            cmd.Dispose();
            return r;
        }

        private static string AddParameter(IDbConnection db, List<DbParameter> pars, DbType type, object value)
        {
            // Names come from the number of parameters already collected, so they are unique
            // within one query. For example, the player id becomes @pf0, and two platforms then
            // become @pf1 and @pf2.
            string name = "@pf" + pars.Count;
            pars.Add(db.CreateParameter(name, type, value));
            return name;
        }

        private static string InList(IDbConnection db, List<DbParameter> pars, string field, string[] values)
        {
            List<string> names = new List<string>();
            foreach (string v in values)
                names.Add(AddParameter(db, pars, DbType.String, v));
            return field + " IN (" + String.Join(",", names.ToArray()) + ")";
        }
    }
}
