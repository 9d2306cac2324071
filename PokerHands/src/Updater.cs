/*
 * Decides which version steps of the hand database, the HUD XML file and the config file can be
 * upgraded, and performs those steps. Only single steps are recognised, so a caller checks
 * IsDbUpdatable or isHudUpdatable and then calls the matching update once per step, such as 4→5
 * then 5→6. Database steps run fixed SQL through the supplied IDbConnection and finish by writing
 * the new schema version into metadata. The 5→6 step also recomputes every player's hand with
 * HandEvaluator. Database and HUD updates report failure as false, while ConfigUpdate throws for
 * an unknown step.
 */
using System;
using PokerHandEval;
using System.Xml;
using System.Data;
using System.Data.Common;
using Npgsql;
using System.Windows.Forms;
using ZedGraph;

namespace PokerHands
{
	public class Updater
	{
		public static bool IsDbUpdatable(int from, int to)
		{
			// Example: from 4 to 6 returns false, so the upgrade has to pass through 5.
			if (from == 4 && to == 5)
				return true;
			if (from == 5 && to == 6)
				return true;
			return false;
		}

		public static bool isHudUpdatable(int from, int to)
		{
			if (from == 1 && to == 2)
				return true;
			return false;
		}

        /// <summary>
        /// Accepts only 1→2, although ConfigUpdate also dispatches 2→3.
        /// </summary>
        public bool IsConfigUpdatable(int from, int to)
        {
            if (from == 1 && to == 2)
                return true;
            return false;
        }

        public void ConfigUpdate(int from, int to)
        {
            // Any pair other than 1→2 or 2→3 throws, with both version numbers in the message.
            if (from == 1 && to == 2)
                updateConfig1to2();
            else if (from == 2 && to == 3)
                updateConfig2to3();
            else
                throw new Exception(String.Format("You cannot upgrade the config file from version {0} to {1}.", from, to));
        }

        public bool UpdateDatabase(IDbConnection conn, PokerHandsDBInfo i, int from, int to)
		{
			if (from == 4 && to == 5)
				return UpdateDatabase4to5(conn);
            else if (from == 5 && to == 6)
                return UpdateDatabase5to6(conn, i);
            // Unknown steps return false without touching the database.
            return false;
		}

        private bool UpdateDatabase5to6(IDbConnection conn, PokerHandsDBInfo i)
        {
            string[] queryA = {
                                  "ALTER TABLE fcd_hands_players DROP COLUMN hand_mask_pd",
                                  "ALTER TABLE fcd_hands_players DROP COLUMN hand_mask_ad",
                                  "ALTER TABLE fcd_hands_players ADD COLUMN hand_group_pd INT",
                                  "ALTER TABLE fcd_hands_players ADD COLUMN hand_group_ad INT"
                              };
            // The statements run one by one with no transaction here, so a later failure returns
            // false after the column changes have already taken effect.
            try
            {
                foreach (string s in queryA)
                {
                    DbCommand cmd = conn.CreateCommand(s);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                string query = "SELECT hp_id, hole1_pd, hole2_pd, hole3_pd, hole4_pd, hole5_pd, "
                    + "hole1_ad, hole2_ad, hole3_ad, hole4_ad, hole5_ad FROM fcd_hands_players";
                // Updates go through a second connection opened from the same database info, since
                // the reader below keeps conn busy until it is closed.
                IDbConnection newconn = DbConnectionFactory.CreateConnection(i,
                    frmMain.Configuration);
                // Returning here leaves the columns already altered and the version still at 5.
                if (!newconn.Open())
                    return false;
                DbCommand cmd2 = conn.CreateCommand(query);
                DbDataReader r = cmd2.ExecuteReader();
                // Only the command is disposed; the reader stays open and is closed after the
                // loop.
                cmd2.Dispose();
                while (r.Read())
                {
                    int hp_id = (int)r["hp_id"];
                    // Each stored card number is turned back into card text; an empty first card
                    // of a set marks a player with no hand there.
                    string hole1 = Tools.reverseFullCardValue((short)r["hole1_pd"]);
                    string hole2 = Tools.reverseFullCardValue((short)r["hole2_pd"]);
                    string hole3 = Tools.reverseFullCardValue((short)r["hole3_pd"]);
                    string hole4 = Tools.reverseFullCardValue((short)r["hole4_pd"]);
                    string hole5 = Tools.reverseFullCardValue((short)r["hole5_pd"]);
                    string hole1_ad = Tools.reverseFullCardValue((short)r["hole1_ad"]);
                    string hole2_ad = Tools.reverseFullCardValue((short)r["hole2_ad"]);
                    string hole3_ad = Tools.reverseFullCardValue((short)r["hole3_ad"]);
                    string hole4_ad = Tools.reverseFullCardValue((short)r["hole4_ad"]);
                    string hole5_ad = Tools.reverseFullCardValue((short)r["hole5_ad"]);
                    // The template is reassigned on every row because the String.Format below
                    // overwrites query with the filled-in statement.
                    query = "UPDATE fcd_hands_players SET hand_value_pd={0}, hand_value_ad={1}, hand_group_pd={2}, "
                        + "hand_group_ad={3} WHERE hp_id={4}";
                    string hand_value_pd;
                    string hand_group_pd;
                    if (String.IsNullOrEmpty(hole1))
                    {
                        // No cards means value 0 and a NULL group.
                        hand_value_pd = "0";
                        hand_group_pd = "NULL";
                    }
                    else
                    {
                        PokerHand ph = HandEvaluator.Evaluate5CardHand(hole1, hole2, hole3,
                            hole4, hole5, false, true);
                        hand_value_pd = ph.Value.ToString();
                        // A group of 0 is written as NULL, so only a nonzero group is stored as a
                        // number.
                        hand_group_pd = ph.Group != 0 ? ph.Group.ToString() : "NULL";
                    }
                    string hand_value_ad;
                    string hand_group_ad;
                    if (String.IsNullOrEmpty(hole1_ad))
                    {
                        hand_value_ad = "0";
                        hand_group_ad = "NULL";
                    }
                    else
                    {
                        PokerHand ph = HandEvaluator.Evaluate5CardHand(hole1_ad, hole2_ad, hole3_ad, hole4_ad, hole5_ad, false, true);
                        hand_value_ad = ph.Value.ToString();
                        hand_group_ad = ph.Group != 0 ? ph.Group.ToString() : "NULL";
                    }
                    // Example: values 7 and 0, groups 3 and NULL and hp_id 42 give SET
                    // hand_value_pd=7, hand_value_ad=0, hand_group_pd=3, hand_group_ad=NULL WHERE
                    // hp_id=42.
                    query = String.Format(query, hand_value_pd, hand_value_ad, hand_group_pd,
                        hand_group_ad, hp_id);
                    cmd2 = newconn.CreateCommand(query);
                    cmd2.ExecuteNonQuery();
                    cmd2.Dispose();
                }
                r.Close();
                // The version moves to 6 only after every row has been rewritten and the reader
                // closed.
                query = "UPDATE metadata SET database_schema_version=6";
                cmd2 = conn.CreateCommand(query);
                cmd2.ExecuteNonQuery();
                cmd2.Dispose();
                newconn.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

		private bool UpdateDatabase4to5(IDbConnection conn)
		{
			// The version update comes last, so it is reached only if all earlier statements
			// succeed.
			string[] queryA = {
								  "INSERT INTO platforms(platform_name) VALUES ('OnGame Network')",
								  // badugi
								  "ALTER TABLE badugi_hands ALTER COLUMN external_id TYPE VARCHAR(20)",
								  // fcd
								  "ALTER TABLE fcd_hands ALTER COLUMN external_id TYPE VARCHAR(20)",
								  // tripledraw (td)
								  "ALTER TABLE td_hands ALTER COLUMN external_id TYPE VARCHAR(20)",
								  // 7stud (stud)
								  "ALTER TABLE hands ALTER COLUMN external_id TYPE VARCHAR(20)",
								  // tournament
								  "ALTER TABLE tournaments_hands ALTER COLUMN external_id TYPE VARCHAR(20)",
								  // update metadata
								  "UPDATE metadata SET database_schema_version=5"};

			try
			{
				foreach (string s in queryA)
				{
					DbCommand cmd = conn.CreateCommand(s);
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

        private void updateConfig2to3()
        {
        }


        private void updateConfig1to2()
        {
        }

		/// <summary>
		/// Builds a new ongame element holding a ten-seat table. Each call returns fresh nodes
		/// because an XmlNode can have only one parent, and UpdateHud appends one copy per style
		/// plus one under /hud.
		/// </summary>
		private XmlNode createOnGameSeatsNode(XmlDocument hudConfig)
		{
			XmlElement onGameNode = hudConfig.CreateElement("ongame");
			XmlElement table = hudConfig.CreateElement("table");
			table.Attributes.Append(hudConfig.CreateAttribute("maxseats"));
			table.Attributes["maxseats"].Value = "10";
			// create seats
			XmlElement seat1 = hudConfig.CreateElement("seat");
			seat1.Attributes.Append(hudConfig.CreateAttribute("n"));
			seat1.Attributes.Append(hudConfig.CreateAttribute("x"));
			seat1.Attributes.Append(hudConfig.CreateAttribute("y"));
			// Clones are taken while the attributes are still empty, so each seat gets its own n,
			// x and y attributes to set below.
			XmlNode seat2 = seat1.Clone();
			XmlNode seat3 = seat1.Clone();
			XmlNode seat4 = seat1.Clone();
			XmlNode seat5 = seat1.Clone();
			XmlNode seat6 = seat1.Clone();
			XmlNode seat7 = seat1.Clone();
			XmlNode seat8 = seat1.Clone();
			XmlNode seat9 = seat1.Clone();
			XmlNode seat10 = seat1.Clone();
			seat1.Attributes["n"].Value = "1";
			seat2.Attributes["n"].Value = "2";
			seat3.Attributes["n"].Value = "3";
			seat4.Attributes["n"].Value = "4";
			seat5.Attributes["n"].Value = "5";
			seat6.Attributes["n"].Value = "6";
			seat7.Attributes["n"].Value = "7";
			seat8.Attributes["n"].Value = "8";
			seat9.Attributes["n"].Value = "9";
			seat10.Attributes["n"].Value = "10";
			// All x and y values lie between 0 and 1.
			seat1.Attributes["x"].Value = "0.006";
			seat2.Attributes["x"].Value = "0.232";
			seat3.Attributes["x"].Value = "0.436";
			seat4.Attributes["x"].Value = "0.647";
			seat5.Attributes["x"].Value = "0.880";
			seat6.Attributes["x"].Value = "0.869";
			seat7.Attributes["x"].Value = "0.669";
			seat8.Attributes["x"].Value = "0.452";
			seat9.Attributes["x"].Value = "0.232";
			seat10.Attributes["x"].Value = "0.006";
			seat1.Attributes["y"].Value = "0.172";
			seat2.Attributes["y"].Value = "0.089";
			seat3.Attributes["y"].Value = "0.087";
			seat4.Attributes["y"].Value = "0.089";
			seat5.Attributes["y"].Value = "0.151";
			seat6.Attributes["y"].Value = "0.629";
			seat7.Attributes["y"].Value = "0.682";
			seat8.Attributes["y"].Value = "0.669";
			seat9.Attributes["y"].Value = "0.687";
			seat10.Attributes["y"].Value = "0.632";
			// put all togethher
			table.AppendChild(seat1);
			table.AppendChild(seat2);
			table.AppendChild(seat3);
			table.AppendChild(seat4);
			table.AppendChild(seat5);
			table.AppendChild(seat6);
			table.AppendChild(seat7);
			table.AppendChild(seat8);
			table.AppendChild(seat9);
			table.AppendChild(seat10);
			onGameNode.AppendChild(table);
			return onGameNode;
		}

		public bool UpdateHud(XmlDocument hudConfig, int from, int to)
		{
			try
			{
				if (from == 1 && to == 2)
				{
					// A missing /hud/fileversion or /hud node, or any other failure, ends in the
					// catch and returns false.
					hudConfig.SelectSingleNode("/hud/fileversion").InnerText = "2";
					XmlNodeList xnl = hudConfig.SelectNodes("/hud/general/styles/style");
					foreach (XmlNode node in xnl)
					{
						node.AppendChild(createOnGameSeatsNode(hudConfig));
					}
					hudConfig.SelectSingleNode("/hud").AppendChild(createOnGameSeatsNode(hudConfig));
					// The file is always written to hud.xml in the startup folder.
					hudConfig.Save(Application.StartupPath + "\\hud.xml");
					return true;
				}
			}
			catch
			{
				return false;
			}
			// Any step other than 1→2 leaves the document unchanged and returns false.
			return false;
		}
	}
}
