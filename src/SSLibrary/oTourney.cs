using System;
using Npgsql;

namespace SSLibrary
{
    /// <summary>
    /// One tournament result, a row of tourney_master.  Money is in cents for the Cash and CSat
    /// styles and in plain units for the others.
    /// </summary>
    public class oTourney
    {
        public int site_id = 0;
        public string tourney_description = "";
        public string gamenum = "";
        public string tourney_game = "";
        public string tourney_format = "";
        public DateTime tourney_start;
        public DateTime tourney_end;
        public string bi_style = "";
        public int buyin = 0;
        public int vig = 0;
        public int rebuy_cost = 0;
        public int rebuys_bought = 0;
        public int addon_cost = 0;
        /// <summary>
        /// 1 when the add-on was bought, stored as a bit.
        /// </summary>
        public int addon_bought = 0;
        public int num_players = 0;
        public int place = 0;
        public string win_style = "";
        public int amount_won = 0;
        public int bounty_value = 0;
        public int bountys_won = 0;

        /// <summary>
        /// Insert of a new tournament with an id from sq_tourney.  The caller sets the connection.
        /// </summary>
        public NpgsqlCommand GetInsert()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO tourney_master (tourney_id, site_id, tourney_description, game_number, " +
                "tourney_game, tourney_format, tourney_start, tourney_end, bi_style, buyin, vig, rebuy_cost, rebuys_bought, " +
                "addon_cost, addon_bought, num_players, place, win_style, bounty_value, bountys_won, amount_won, deleted_tourney) " +
                "VALUES (nextval('sq_tourney'), :sid, :desc, :gnum, :game, :format, :start, :end, :bistyle, :buyin, :vig, :rbcost, " +
                ":rbbought, :aocost, :aobought::bit, :players, :place, :winstyle, :bvalue, :bwon, :won, 0::bit);");
            AddValues(cmd);
            return cmd;
        }

        /// <summary>
        /// Update of every editable column of the tournament with the given id.  The caller sets
        /// the connection.
        /// </summary>
        /// <param name="tourneyId">tourney_id as text.</param>
        public NpgsqlCommand UpdateTourney(string tourneyId)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE tourney_master SET site_id=:sid, tourney_description=:desc, game_number=:gnum, " +
                "tourney_game=:game, tourney_format=:format, tourney_start=:start, tourney_end=:end, bi_style=:bistyle, buyin=:buyin, " +
                "vig=:vig, rebuy_cost=:rbcost, rebuys_bought=:rbbought, addon_cost=:aocost, addon_bought=:aobought::bit, " +
                "num_players=:players, place=:place, win_style=:winstyle, bounty_value=:bvalue, bountys_won=:bwon, amount_won=:won " +
                "WHERE tourney_id=:tid;");
            AddValues(cmd);
            cmd.Parameters.AddWithValue("tid", long.Parse(tourneyId));
            return cmd;
        }

        private void AddValues(NpgsqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("sid", site_id);
            // The editor doubles single quotes for literal SQL; a bound value takes them single.
            cmd.Parameters.AddWithValue("desc", tourney_description.Replace("''", "'"));
            cmd.Parameters.AddWithValue("gnum", gamenum);
            cmd.Parameters.AddWithValue("game", tourney_game);
            cmd.Parameters.AddWithValue("format", tourney_format);
            cmd.Parameters.AddWithValue("start", tourney_start);
            cmd.Parameters.AddWithValue("end", tourney_end);
            cmd.Parameters.AddWithValue("bistyle", bi_style);
            cmd.Parameters.AddWithValue("buyin", buyin);
            cmd.Parameters.AddWithValue("vig", vig);
            cmd.Parameters.AddWithValue("rbcost", rebuy_cost);
            cmd.Parameters.AddWithValue("rbbought", rebuys_bought);
            cmd.Parameters.AddWithValue("aocost", addon_cost);
            cmd.Parameters.AddWithValue("aobought", addon_bought);
            cmd.Parameters.AddWithValue("players", num_players);
            cmd.Parameters.AddWithValue("place", place);
            cmd.Parameters.AddWithValue("winstyle", win_style);
            cmd.Parameters.AddWithValue("bvalue", bounty_value);
            cmd.Parameters.AddWithValue("bwon", bountys_won);
            cmd.Parameters.AddWithValue("won", amount_won);
        }
    }
}
