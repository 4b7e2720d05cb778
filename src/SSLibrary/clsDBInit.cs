/*
 * Builds the tracker's PostgreSQL schema. CreateDB assembles one script of sequences and CREATE
 * TABLE statements, runs it inside a transaction on a new connection, then in the same transaction
 * fills the pos_master and madehand_master lookup rows and commits, returning "" or the error
 * message. BoardMaster exposes the board_master DDL as a separate command that has no connection;
 * it and CreateDB both use BoardMasterSQL, so the two paths create the same table. Each per-hand
 * table is keyed by hand_id through a deferred, cascading foreign key to hand_archive.
 */
using System;
using System.Text;
using Npgsql;

namespace SSLibrary
{
    /// <summary>
    /// Builds the tracker schema in the database named by vLogin.Database.
    /// </summary>
    public static class clsDBInit
    {
        /// <summary>
        /// The board_master table on its own, so an older database that lacks it can be brought
        /// up to date.  The caller sets the connection.
        /// </summary>
        public static NpgsqlCommand BoardMaster
        {
            // A new command on every read, with no connection; the caller sets Connection before
            // executing.
            get { return new NpgsqlCommand(BoardMasterSQL); }
        }

        // Draw flags of the hero on the flop and turn.  Every hand table is keyed by hand_id and
        // follows its hand_archive row, so deleting the archive row removes the whole hand.
        private const string BoardMasterSQL =
            "CREATE TABLE board_master ( " +
            "hand_id bigint PRIMARY KEY REFERENCES hand_archive (hand_id) ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED, " +
            "flop_hero_flushdraw bit(1) NOT NULL DEFAULT B'0', " +
            "flop_hero_bdfd bit(1) NOT NULL DEFAULT B'0', " +
            "flop_hero_oesd bit(1) NOT NULL DEFAULT B'0', " +
            "flop_hero_gssd bit(1) NOT NULL DEFAULT B'0', " +
            "turn_hero_flushdraw bit(1) NOT NULL DEFAULT B'0', " +
            "turn_hero_oesd bit(1) NOT NULL DEFAULT B'0', " +
            "turn_hero_gssd bit(1) NOT NULL DEFAULT B'0' );";

        /// <summary>
        /// Creates every table, sequence and lookup row in vLogin.Database.
        /// </summary>
        /// <returns>"" on success, otherwise the error text.</returns>
        public static string CreateDB()
        {
            // Every statement ends in "; " and the whole buffer is sent as one command, so
            // statement order here is the order PostgreSQL runs them.
            StringBuilder sb = new StringBuilder();
            // DEFERRABLE INITIALLY DEFERRED postpones the foreign-key check until commit, so
            // inside a transaction a hand's rows can be written in any order as long as the
            // hand_archive row exists at commit. The trailing ", " lets the next column follow
            // directly.
            string sHandKey = "hand_id bigint PRIMARY KEY REFERENCES hand_archive (hand_id) ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED, ";

            // The sequences must exist before the tables, because a nextval('...') default is
            // resolved to the sequence when CREATE TABLE runs.
            sb.Append("CREATE SEQUENCE sq_site; ");
            sb.Append("CREATE SEQUENCE sq_tourney; ");
            sb.Append("CREATE SEQUENCE sq_hand; ");

            // The INSERT in fclsMain gives no column list, so this order is fixed.
            sb.Append("CREATE TABLE site_master ( " +
                "site_id integer PRIMARY KEY, " +
                "site_description text NOT NULL UNIQUE, " +
                "site_network text NOT NULL, " +
                "site_folder text NOT NULL DEFAULT '', " +
                "rakeback bit(1) NOT NULL DEFAULT B'0', " +
                "rb_percent numeric NOT NULL DEFAULT 0, " +
                "include_sub bit(1) NOT NULL DEFAULT B'0' ); ");

            // hero_pos repeats hero_position for the steal filters.
            sb.Append("CREATE TABLE pos_master ( " +
                "hero_position smallint NOT NULL, " +
                "num_players integer NOT NULL, " +
                "pos_area varchar(2) NOT NULL, " +
                "hero_pos smallint NOT NULL, " +
                "PRIMARY KEY (hero_position, num_players) ); ");

            sb.Append("CREATE TABLE madehand_master ( " +
                "madehand_id integer PRIMARY KEY, " +
                "madehand_description text NOT NULL UNIQUE ); ");

            // The integer money columns hold cents: clsCPNTourney multiplies buy-in, fee and prize
            // by 100 before inserting.
            sb.Append("CREATE TABLE tourney_master ( " +
                "tourney_id bigint PRIMARY KEY DEFAULT nextval('sq_tourney'), " +
                "site_id integer NOT NULL, " +
                "tourney_description text NOT NULL DEFAULT '', " +
                "game_number text NOT NULL DEFAULT '', " +
                "tourney_game varchar(2) NOT NULL DEFAULT 'HE', " +
                "tourney_format text NOT NULL DEFAULT '', " +
                "tourney_start timestamp NOT NULL, " +
                "tourney_end timestamp NOT NULL, " +
                "bi_style varchar(4) NOT NULL DEFAULT '', " +
                "buyin integer NOT NULL DEFAULT 0, " +
                "vig integer NOT NULL DEFAULT 0, " +
                "rebuy_cost integer NOT NULL DEFAULT 0, " +
                "rebuys_bought integer NOT NULL DEFAULT 0, " +
                "addon_cost integer NOT NULL DEFAULT 0, " +
                "addon_bought bit(1) NOT NULL DEFAULT B'0', " +
                "num_players integer NOT NULL DEFAULT 0, " +
                "place integer NOT NULL DEFAULT 0, " +
                "win_style varchar(4) NOT NULL DEFAULT '', " +
                "bounty_value integer NOT NULL DEFAULT 0, " +
                "bountys_won integer NOT NULL DEFAULT 0, " +
                "amount_won integer NOT NULL DEFAULT 0, " +
                "deleted_tourney bit(1) NOT NULL DEFAULT B'0' ); ");

            // One row per hand; its hand_id comes from sq_hand and is shared by the other hand tables.
            sb.Append("CREATE TABLE hand_archive ( " +
                "hand_id bigint PRIMARY KEY DEFAULT nextval('sq_hand'), " +
                "hand_date timestamp NOT NULL, " +
                "hand_session bigint NOT NULL DEFAULT -1, " +
                "hand_file text NOT NULL DEFAULT '', " +
                "game_number text NOT NULL DEFAULT '', " +
                "hand_number text NOT NULL DEFAULT '', " +
                "hand_history text NOT NULL DEFAULT '', " +
                "raw_hand text, " +
                "hand_notes text NOT NULL DEFAULT '', " +
                "hand_marked bit(1) NOT NULL DEFAULT B'0', " +
                "hand_error bit(1) NOT NULL DEFAULT B'0', " +
                "error_description text NOT NULL DEFAULT '' ); ");
            // EXTENDED lets PostgreSQL compress raw_hand and move long values out of line.
            sb.Append("ALTER TABLE hand_archive ALTER COLUMN raw_hand SET STORAGE EXTENDED; ");

            // hand_archive is created above, so every table built with sHandKey, and board_master
            // at the end, can reference it.
            sb.Append("CREATE TABLE hand_gen ( " + sHandKey +
                "site_id integer NOT NULL, " +
                "hand_game varchar(2) NOT NULL, " +
                "betting_type char(1) NOT NULL, " +
                "hand_seating char(1) NOT NULL, " +
                "tournament_flag bit(1) NOT NULL DEFAULT B'0', " +
                "big_blind integer NOT NULL, " +
                "num_players integer NOT NULL, " +
                "rake integer NOT NULL DEFAULT 0, " +
                "flop1card varchar(2) NOT NULL DEFAULT '', " +
                "flop2card varchar(2) NOT NULL DEFAULT '', " +
                "flop3card varchar(2) NOT NULL DEFAULT '', " +
                "turncard varchar(2) NOT NULL DEFAULT '', " +
                "rivercard varchar(2) NOT NULL DEFAULT '' ); ");

            // Keyed by hand_id like the other hand tables, so it holds at most one hero row per
            // hand.
            sb.Append("CREATE TABLE hand_hero ( " + sHandKey +
                "hero_position smallint NOT NULL, " +
                "hole_cat text NOT NULL DEFAULT '', " +
                "hole_card1 varchar(2) NOT NULL DEFAULT '', " +
                "hole_card2 varchar(2) NOT NULL DEFAULT '', " +
                "hero_m_zone char(1) NOT NULL, " +
                "netwin integer NOT NULL DEFAULT 0, " +
                "eq_netwin integer NOT NULL DEFAULT 0, " +
                "street_eq_netwin integer NOT NULL DEFAULT 0, " +
                "ai_street char(1) NOT NULL DEFAULT 'N', " +
                "pf_equity integer NOT NULL DEFAULT 0, " +
                "f_equity integer NOT NULL DEFAULT 0, " +
                "t_equity integer NOT NULL DEFAULT 0, " +
                "r_equity integer NOT NULL DEFAULT 0, " +
                "donk_set bit(1) NOT NULL DEFAULT B'0', " +
                "f_hand integer NOT NULL DEFAULT 0, " +
                "t_hand integer NOT NULL DEFAULT 0, " +
                "r_hand integer NOT NULL DEFAULT 0 ); ");

            // Pot, contribution and bet-size figures per hand, all integers defaulting to 0.
            sb.Append("CREATE TABLE hand_detail ( " + sHandKey +
                "villain_cards text NOT NULL DEFAULT '', " +
                "total_pot integer NOT NULL DEFAULT 0, " +
                "flop_pot integer NOT NULL DEFAULT 0, " +
                "turn_pot integer NOT NULL DEFAULT 0, " +
                "river_pot integer NOT NULL DEFAULT 0, " +
                "pf_contrib integer NOT NULL DEFAULT 0, " +
                "f_contrib integer NOT NULL DEFAULT 0, " +
                "t_contrib integer NOT NULL DEFAULT 0, " +
                "r_contrib integer NOT NULL DEFAULT 0, " +
                "pfr_amt integer NOT NULL DEFAULT 0, " +
                "tbet_amt integer NOT NULL DEFAULT 0, " +
                "fbet_amt integer NOT NULL DEFAULT 0, " +
                "vbet_amt integer NOT NULL DEFAULT 0, " +
                "flop_bet_amt integer NOT NULL DEFAULT 0, " +
                "turn_bet_amt integer NOT NULL DEFAULT 0, " +
                "river_bet_amt integer NOT NULL DEFAULT 0 ); ");

            // Flags are bit(1), fold columns hold the bet level folded to (0 = no fold).
            string[] sFlags = new string[] { "wtsd", "saw_flop", "saw_turn", "saw_river",
                "limp", "pfr", "ccpf", "tbet", "fbet", "vbet", "steal_att", "first_in", "squeeze",
                "pfaggressor", "opp_pfr", "opp_tbet", "opp_fbet", "pf_ai" };
            // Each of these becomes a bit column once per street, named with the street as prefix,
            // for example flop_check or river_ai.
            string[] sStreetFlags = new string[] { "check", "bet", "raise", "tbet", "fbet", "vbet",
                "opp_bet", "opp_raise", "opp_tbet", "opp_fbet", "ai" };
            // The key's trailing ", " is trimmed because every following column is appended with a
            // leading ", ". The table ends up with hand_id, the 18 preflop flags, fold, and for
            // each of flop, turn and river 11 flags plus a fold column: 56 columns.
            sb.Append("CREATE TABLE hand_stats ( " + sHandKey.TrimEnd(' ', ','));
            foreach (string s in sFlags)
            {
                sb.Append(", " + s + " bit(1) NOT NULL DEFAULT B'0'");
            }
            sb.Append(", fold integer NOT NULL DEFAULT 0");
            foreach (string sStreet in new string[] { "flop", "turn", "river" })
            {
                foreach (string s in sStreetFlags)
                {
                    sb.Append(", " + sStreet + "_" + s + " bit(1) NOT NULL DEFAULT B'0'");
                }
                sb.Append(", " + sStreet + "_fold integer NOT NULL DEFAULT 0");
            }
            sb.Append(" ); ");

            // board_master goes last, after hand_archive, which its foreign key needs.
            sb.Append(BoardMasterSQL + " ");

            NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false));
            NpgsqlCommand cmd = new NpgsqlCommand(sb.ToString(), conn);
            try
            {
                // All or nothing: a failure leaves the new database empty.
                conn.Open();
                // PostgreSQL DDL is transactional, so the tables and lookup rows are committed
                // together. There is no Rollback call: on failure the uncommitted transaction ends
                // when the connection is closed in finally, and PostgreSQL rolls it back.
                NpgsqlTransaction tran = conn.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();

                // hero_position counts players off the button: 0 BN, 1 CO, 2-3 MP, 4-7 EP, -1 SB,
                // -2 BB. With a dead button the empty seat keeps 0, so the codes go up to players-2.
                cmd = new NpgsqlCommand("INSERT INTO pos_master VALUES (:pos, :players, :area, :pos);", conn, tran);
                // Example: 2 players give positions -2 to 0 (BB, SB, BN), 6 players give -2 to 4
                // (BB, SB, BN, CO, MP, MP, EP), 10 players give -2 to 8. Each player count n gets
                // n+1 rows, 63 rows in all.
                for (int iPlayers = 2; iPlayers <= 10; iPlayers++)
                {
                    for (int iPos = -2; iPos <= Math.Max(0, iPlayers - 2); iPos++)
                    {
                        string sArea;
                        switch (iPos)
                        {
                            case -2: sArea = "BB"; break;
                            case -1: sArea = "SB"; break;
                            case 0: sArea = "BN"; break;
                            case 1: sArea = "CO"; break;
                            case 2: case 3: sArea = "MP"; break;
                            default: sArea = "EP"; break;
                        }
                        // One prepared command is reused per row, so the previous row's parameters
                        // must be cleared first; :pos fills both hero_position and hero_pos.
                        cmd.Parameters.Clear();
                        // Cast to short so the parameter matches the smallint columns.
                        cmd.Parameters.AddWithValue("pos", (short)iPos);
                        cmd.Parameters.AddWithValue("players", iPlayers);
                        cmd.Parameters.AddWithValue("area", sArea);
                        cmd.ExecuteNonQuery();
                    }
                }

                // The codes are the list positions of the made-hand filter.
                string[] sMadeHands = new string[] { "High Card", "Pair", "Two Pair", "Three of a Kind",
                    "Straight", "Flush", "Full House", "Four of a Kind", "Straight Flush" };
                cmd = new NpgsqlCommand("INSERT INTO madehand_master VALUES (:id, :desc);", conn, tran);
                // Ids run from 0 for "High Card" to 8 for "Straight Flush", following the array
                // order.
                for (int i = 0; i < sMadeHands.Length; i++)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("id", i);
                    cmd.Parameters.AddWithValue("desc", sMadeHands[i]);
                    cmd.ExecuteNonQuery();
                }
                // Only reached once every statement and lookup row has succeeded.
                tran.Commit();
            }
            catch (Exception e)
            {
                // Callers tell success from failure by comparing with "", so an exception whose
                // message is empty would look like success.
                return e.Message;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            // The empty string is the success value.
            return "";
        }
    }
}
