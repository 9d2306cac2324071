/*
 * Builds the catalogues of columns that ColumnSelection offers for each kind of statistics table.
 * There are flop-based ring-game, hand and tournament tables and the FCD, Badugi and TD draw
 * tables. Each catalogue is a private static Dictionary keyed by the column's display text. Every
 * entry passes that same text as the first Column constructor argument, so a key and its column's
 * name match. The static field initializers create empty dictionaries, and the static constructor
 * then fills all of them once, before any other use of the type. Because Dictionary.Add rejects a
 * key already present, one repeated name anywhere makes type initialization fail and leaves the
 * whole class unusable.
 */
using System;
using System.Collections.Generic;
using PokerHands;

namespace PokerHands
{
    public partial class ColumnSelection
    {
    /// <summary>
    /// Columns for the ring-game sessions table. It opens with per-session keys (Limit(s),
    /// Table(s), Start, End, Length) and then takes the same statistic keys as the positions,
    /// summary and starting-hands tables, including the per-100-hands rates. Keys use the default
    /// ordinal comparer, so lookups must match case, spaces and punctuation exactly.
    /// </summary>
    private static Dictionary<string, Column> _ringGamesSessions = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the ring-game starting-hands table, keyed first by "Hand" and then by the shared
    /// ring-game statistic block. Its "Win (%)" entry is built with the trailing bool true, which
    /// the positions, summary and sessions tables leave out for that key, so flags for one key are
    /// not uniform across tables.
    /// </summary>
    private static Dictionary<string, Column> _ringGamesStartingHands = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the ring-game hand list. It has the same keys in the same relative order as
    /// _THands plus "Rake" after "Pot" and "Table" after "Position", so code that walks both tables
    /// sees two extra entries here.
    /// </summary>
    private static Dictionary<string, Column> _Hands = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the ring-game positions table. The first key is "Position"; every later key also
    /// appears in _ringGamesSummary, _ringGamesSessions and _ringGamesStartingHands, each with its
    /// own Column instance.
    /// </summary>
    private static Dictionary<string, Column> _ringGamesPositions = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the ring-game summary table, whose first key is "Limit". Apart from that lead
    /// key it carries the same statistic keys as the positions table.
    /// </summary>
    private static Dictionary<string, Column> _ringGamesSummary = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the tournament list. It starts with tournament-level keys such as Start, End,
    /// Buy-In, Entrants and Finish, then repeats the flop-based statistic block used by the
    /// ring-game tables. The block omits the "$/100", "BB/100" and "bb/100" rates and the Win/Money
    /// Won (BB)/(bb) keys.
    /// </summary>
    private static Dictionary<string, Column> _TTournaments = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the tournament hand list. Its keys match _Hands except that "Rake" and "Table"
    /// are absent, so a lookup of either key here finds nothing.
    /// </summary>
    private static Dictionary<string, Column> _THands = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the tournament summary table. It is the smallest catalogue: seven keys, each
    /// built with the (string, bool) overload and true.
    /// </summary>
    private static Dictionary<string, Column> _TSummary = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the FCD summary table. The statistic keys use the "pd" and "ad" stage suffixes
    /// rather than the flop-based "pf", "f", "t" and "r". Donk Bet, Check/Raise and their Fold To
    /// counterparts appear only as single overall keys.
    /// </summary>
    private static Dictionary<string, Column> _FCDSummaryAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the FCD sessions table. It opens with the same session keys as the ring-game
    /// sessions table, then follows the FCD statistic layout of _FCDSummaryAvailableColumns with
    /// different bool flags on several entries.
    /// </summary>
    private static Dictionary<string, Column> _FCDSessionsAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the FCD hand list. It holds two hand columns ("Hand (pd)" and "Hand (ad)"), two
    /// card columns built with the int overload, and a single "Draw Count" key rather than one per
    /// draw stage.
    /// </summary>
    private static Dictionary<string, Column> _FCDHandsAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the FCD starting-hands table, keyed first by "Hand". It has no "Plyrs/..." keys
    /// at all, unlike the FCD summary, sessions and positions tables.
    /// </summary>
    private static Dictionary<string, Column> _FCDStartingHandsAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the FCD positions table, whose first key is "Position". The remaining keys
    /// mirror _FCDSessionsAvailableColumns' statistic block, with its own Column objects.
    /// </summary>
    private static Dictionary<string, Column> _FCDPositionsAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the Badugi summary table. Stage suffixes run "pd", "1d", "2d", "3d", giving
    /// four-way splits of AF, 3bet, 4bet and Fold To 3bet/4bet, and three-way (1d–3d) splits of
    /// Donk Bet, Check/Raise and their Fold To keys.
    /// </summary>
    private static Dictionary<string, Column> _BadugiSummaryAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the Badugi sessions table. It has the Badugi summary keys, preceded by the
    /// session keys and with one addition, "LWPC (%)", which the Badugi summary table does not
    /// carry.
    /// </summary>
    private static Dictionary<string, Column> _BadugiSessionsAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the Badugi hand list. It holds four card keys per stage across four stages and
    /// per-stage Hand, Players, Action and Draw Count keys.
    /// </summary>
    private static Dictionary<string, Column> _BadugiHandsAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the TD summary table. Its keys and bool flags match
    /// _BadugiSummaryAvailableColumns entry for entry, but every Column object is created
    /// separately.
    /// </summary>
    private static Dictionary<string, Column> _TDSummaryAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the TD sessions table, with the same keys as _BadugiSessionsAvailableColumns,
    /// including "LWPC (%)".
    /// </summary>
    private static Dictionary<string, Column> _TDSessionsAvailableColumns = new Dictionary<string, Column>();
    /// <summary>
    /// Columns for the TD hand list. It matches _BadugiHandsAvailableColumns except that each stage
    /// has a fifth card key, giving twenty "Card N (stage)" keys instead of sixteen.
    /// </summary>
    private static Dictionary<string, Column> _TDHandsAvailableColumns = new Dictionary<string, Column>();

    /// <summary>
    /// Fills all nineteen dictionaries; every one ends up non-empty. The runtime calls this once,
    /// after the field initializers above have created the empty dictionaries and before the first
    /// access to any static member. Each Add builds a fresh Column, so no Column object is shared
    /// between two tables even where keys repeat. A duplicate key in any single dictionary throws
    /// ArgumentException here, and the runtime then rethrows it as TypeInitializationException on
    /// every later use of ColumnSelection. Tables are filled in a different order from the field
    /// declarations, which is harmless because no table reads another.
    /// </summary>
    static ColumnSelection()
    {
        // Tournament hand-list columns are added first. "Timestamp", "ID" and "Hand" use the
        // (string, string, bool) overload with true; later plain entries use the one- or
        // two-string overloads, so the flag is left to Column's default.
        _THands.Add("Timestamp", new Column("Timestamp", "Hand timestamp", true));
        _THands.Add("ID", new Column("ID", "Hand ID", true));
        _THands.Add("Hand", new Column("Hand", "Hand (pocket)", true));
        _THands.Add("Limit", new Column("Limit"));
        _THands.Add("Platform", new Column("Platform", "Poker site"));
        // The int literal selects a Column(string, string, int) overload rather than the bool one.
        // Writing true instead of 2 would compile against the other constructor without warning,
        // so the literal's type matters as much as its value. "Hole" gets 2 and "Flop" gets 3,
        // while "Turn" and "River" take no number.
        _THands.Add("Hole", new Column("Hole", "Hold Cards", 2));
        _THands.Add("Flop", new Column("Flop", "Flop Cards", 3));
        _THands.Add("Turn", new Column("Turn", "Turn Card"));
        _THands.Add("River", new Column("River", "River Card"));
        _THands.Add("Play Money", new Column("Play Money", ColumnType.CheckBox));
        _THands.Add("Money Won ($)", new Column("Money Won ($)", true));
        // "Money Won (BB)" and "Money Won (bb)" are two separate keys because the Dictionary uses
        // the default case-sensitive comparer. If the comparer were ever changed to ignore case,
        // the Add on the next line would throw as a duplicate and abort the whole static
        // constructor.
        _THands.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _THands.Add("Money Won (bb)", new Column("Money Won (bb)"));
        // "Pot" is flagged true here; the ring-game hand list puts "Rake" straight after this
        // entry, but the tournament list has no such key.
        _THands.Add("Pot", new Column("Pot", true));
        _THands.Add("Position", new Column("Position"));
        // "Hero" is a CheckBox column without a description string.
        _THands.Add("Hero", new Column("Hero", ColumnType.CheckBox));
        _THands.Add("Seat", new Column("Seat"));
        _THands.Add("Saw", new Column("Saw"));
        // The blind flags are CheckBox columns whose keys are bare "SB", "BB" and "DB". "BB" here
        // is a different key from "BB/Hand" or "Money Won (BB)" and from the lowercase "bb"
        // variants, since matching is on the whole string.
        _THands.Add("SB", new Column("SB", ColumnType.CheckBox, "Small Blind"));
        _THands.Add("BB", new Column("BB", ColumnType.CheckBox, "Big Blind"));
        _THands.Add("DB", new Column("DB", ColumnType.CheckBox, "Dead Blind"));
        _THands.Add("Won", new Column("Won", ColumnType.CheckBox));
        // Per-hand action flags use the bare abbreviation as key, as CheckBox columns. The
        // aggregate tables name the same statistic with a " (%)" suffix, e.g. "PFR" here versus
        // "PFR (%)" in _TTournaments, so one name cannot be used to look up both kinds of table.
        _THands.Add("PFR", new Column("PFR", ColumnType.CheckBox, "Pre-Flop Raise"));
        _THands.Add("RFI", new Column("RFI", ColumnType.CheckBox, "Raise First In"));
        _THands.Add("CPFR", new Column("CPFR", ColumnType.CheckBox, "Call Pre-Flop Raise"));
        _THands.Add("VP$IP", new Column("VP$IP", ColumnType.CheckBox, "Voluntarily Put $ Into Pot"));
        _THands.Add("CCPF", new Column("CCPF", ColumnType.CheckBox, "Cold Call Pre-Flop"));
        _THands.Add("LWPC", new Column("LWPC", ColumnType.CheckBox, "Limp With Previous Caller"));
        // One action column per street: PF, F, T and R, each flagged true. The draw tables later
        // use the singular "Action" with stage codes, so these keys do not carry over.
        _THands.Add("Actions PF", new Column("Actions PF", true));
        _THands.Add("Actions F", new Column("Actions F", true));
        _THands.Add("Actions T", new Column("Actions T", true));
        _THands.Add("Actions R", new Column("Actions R", true));
        // The "Made Hand" entries use the single-string overload and are the last keys in the
        // tournament hand list.
        _THands.Add("Made Hand Flop", new Column("Made Hand Flop"));
        _THands.Add("Made Hand Turn", new Column("Made Hand Turn"));
        _THands.Add("Made Hand River", new Column("Made Hand River"));

        // Tournament-level columns, all built with the single-string overload, so none has a
        // description or explicit flag. "Platform", "ID" and "Money Won ($)" also exist in
        // _THands, but as different Column objects in a different dictionary.
        _TTournaments.Add("Start", new Column("Start"));
        _TTournaments.Add("End", new Column("End"));
        _TTournaments.Add("Length (Min)", new Column("Length (Min)"));
        _TTournaments.Add("Platform", new Column("Platform"));
        _TTournaments.Add("Name", new Column("Name"));
        _TTournaments.Add("Structure", new Column("Structure"));
        _TTournaments.Add("Buy-In", new Column("Buy-In"));
        _TTournaments.Add("Type", new Column("Type"));
        _TTournaments.Add("ID", new Column("ID"));
        // "Entrants" and "Finish" occur only in this tournament dictionary; no other table defines
        // them.
        _TTournaments.Add("Entrants", new Column("Entrants"));
        _TTournaments.Add("Finish", new Column("Finish"));
        _TTournaments.Add("Money Won ($)", new Column("Money Won ($)"));
        // The three "($)" money keys after "Money Won ($)" appear only in this table, and the text
        // inside the parentheses is part of each key.
        _TTournaments.Add("Net Worth ($)", new Column("Net Worth ($)"));
        _TTournaments.Add("Rebought ($)", new Column("Rebought ($)"));
        _TTournaments.Add("Addon ($)", new Column("Addon ($)"));
        // "Hands" here is a plain single-string column, while the ring-game and FCD tables build
        // their "Hands" key with "Number of hands" and true.
        _TTournaments.Add("Hands", new Column("Hands"));

        // From here to the last Fold To entry the tournament table repeats the flop-based
        // statistic block of the ring-game tables, in the same order. "PFR (%)", "VP$IP (%)",
        // "AF", "AFq" and "W$WSF (%)" are built with true, and "CPFR (%)" and "CCPF (%)" are not.
        _TTournaments.Add("PFR (%)", new Column("PFR (%)", "Pre-Flop Raise", true));
        _TTournaments.Add("CPFR (%)", new Column("CPFR (%)", "Call Pre-Flop Raise"));
        _TTournaments.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _TTournaments.Add("CCPF (%)", new Column("CCPF (%)", "Cold Call Pre-Flop"));
        // The "Plyrs/..." keys use a slash, so the exact spelling with "/" and " (%)" is the
        // lookup key. "Plyrs/Hand" has no "(%)" suffix, unlike the four street entries before it.
        _TTournaments.Add("Plyrs/Flop (%)", new Column("Plyrs/Flop (%)", "Number of Players per Flop"));
        _TTournaments.Add("Plyrs/Turn (%)", new Column("Plyrs/Turn (%)", "Number of Players per Turn"));
        _TTournaments.Add("Plyrs/River (%)", new Column("Plyrs/River (%)", "Number of Players per River"));
        _TTournaments.Add("Plyrs/SD (%)", new Column("Plyrs/SD (%)", "Number of Players per Showdown"));
        _TTournaments.Add("Plyrs/Hand", new Column("Plyrs/Hand", "Number of Players per Hand"));

        // Single-string entries: these four keys get neither a description nor a flag. "WTSD (%)"
        // breaks that pattern with its description.
        _TTournaments.Add("Saw Flop (%)", new Column("Saw Flop (%)"));
        _TTournaments.Add("Saw Turn (%)", new Column("Saw Turn (%)"));
        _TTournaments.Add("Saw River (%)", new Column("Saw River (%)"));
        _TTournaments.Add("WTSD (%)", new Column("WTSD (%)", "Went to Showdown"));

        // AF and AFq come in pairs per street with suffixes "pf", "f", "t" and "r", inside
        // parentheses without a percent sign. Only the overall pair carries true. The 3bet keys
        // below write the suffix as "(pf%)" instead, so the two families cannot share a
        // suffix-building rule.
        _TTournaments.Add("AF", new Column("AF", "Aggression Factor", true));
        _TTournaments.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _TTournaments.Add("AF (pf)", new Column("AF (pf)", "Aggression Factor (pre-flop)"));
        _TTournaments.Add("AFq (pf)", new Column("AFq (pf)", "Aggression Frequency (pre-flop)"));
        _TTournaments.Add("AF (f)", new Column("AF (f)", "Aggression Factor (flop)"));
        _TTournaments.Add("AFq (f)", new Column("AFq (f)", "Aggression Frequency (flop)"));
        _TTournaments.Add("AF (t)", new Column("AF (t)", "Aggression Factor (turn)"));
        _TTournaments.Add("AFq (t)", new Column("AFq (t)", "Aggression Frequency (turn)"));
        _TTournaments.Add("AF (r)", new Column("AF (r)", "Aggression Factor (river)"));
        _TTournaments.Add("AFq (r)", new Column("AFq (r)", "Aggression Frequency (river)"));

        // "W$WSF (%)" is flagged true and "W$@SD (%)" is not. The FCD tables spell the second key
        // "W$SD (%)", without "@", so this exact key is not present there.
        _TTournaments.Add("W$WSF (%)", new Column("W$WSF (%)", "Won $ When Saw the Flop", true));
        _TTournaments.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // Steal statistics: the first three keys are single-string entries. The abbreviated keys
        // that follow each come with a description spelling out which position steals or folds.
        // There are five fold keys: three for BB (CO, BTN, SB) and two for SB (CO, BTN).
        _TTournaments.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _TTournaments.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _TTournaments.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _TTournaments.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _TTournaments.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _TTournaments.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _TTournaments.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _TTournaments.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _TTournaments.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _TTournaments.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _TTournaments.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // "Flop Ini (%)" and the continuation-bet keys appear in the flop-based tables; the Badugi
        // and TD tables swap "Flop Ini (%)" for "1st Draw Ini (%)" but reuse the "Contibet (%)",
        // barrel and "Float (%)" keys unchanged.
        _TTournaments.Add("Flop Ini (%)", new Column("Flop Ini (%)", "See the Flop with initiative (%)"));
        _TTournaments.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (flop%)"));
        _TTournaments.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (turn%)"));
        _TTournaments.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (river%)"));
        _TTournaments.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // Each raise statistic has an overall key plus one per street, and the street code sits
        // inside the parentheses with the percent sign, e.g. "3bet (pf%)".
        _TTournaments.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _TTournaments.Add("3bet (pf%)", new Column("3bet (pf%)", "3bet % (pre-flop)"));
        _TTournaments.Add("3bet (f%)", new Column("3bet (f%)", "3bet % (flop)"));
        _TTournaments.Add("3bet (t%)", new Column("3bet (t%)", "3bet % (turn)"));
        _TTournaments.Add("3bet (r%)", new Column("3bet (r%)", "3bet % (river)"));

        // Same five-key pattern as 3bet: an overall "4bet (%)" and "pf%", "f%", "t%", "r%"
        // variants.
        _TTournaments.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _TTournaments.Add("4bet (pf%)", new Column("4bet (pf%)", "4bet % (pre-flop)"));
        _TTournaments.Add("4bet (f%)", new Column("4bet (f%)", "4bet % (flop)"));
        _TTournaments.Add("4bet (t%)", new Column("4bet (t%)", "4bet % (turn)"));
        _TTournaments.Add("4bet (r%)", new Column("4bet (r%)", "4bet % (river)"));

        // Donk Bet has no pre-flop key, only overall plus "f%", "t%" and "r%", so a loop over the
        // four 3bet suffixes would look for a "Donk Bet (pf%)" key that does not exist.
        _TTournaments.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _TTournaments.Add("Donk Bet (f%)", new Column("Donk Bet (f%)", "Donk Bet (flop)"));
        _TTournaments.Add("Donk Bet (t%)", new Column("Donk Bet (t%)", "Donk Bet (turn)"));
        _TTournaments.Add("Donk Bet (r%)", new Column("Donk Bet (r%)", "Donk Bet (river)"));

        // Check/Raise follows the Donk Bet layout: overall plus the three post-flop streets, no
        // pre-flop variant.
        _TTournaments.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _TTournaments.Add("Check/Raise (f%)", new Column("Check/Raise (f%)", "Check/Raise (flop)"));
        _TTournaments.Add("Check/Raise (t%)", new Column("Check/Raise (t%)", "Check/Raise (turn)"));
        _TTournaments.Add("Check/Raise (r%)", new Column("Check/Raise (r%)", "Check/Raise (river)"));


        // Fold-to-continuation keys: CB, 2nd B and 3rd B map to flop, turn and river by their
        // descriptions, plus a separate Float key.
        _TTournaments.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _TTournaments.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _TTournaments.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _TTournaments.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // The fold-to-3bet keys follow the full five-key pattern of "3bet" with "Fold To "
        // prepended to the key.
        _TTournaments.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _TTournaments.Add("Fold To 3bet (pf%)", new Column("Fold To 3bet (pf%)", "Fold to 3bet (pre-flop)"));
        _TTournaments.Add("Fold To 3bet (f%)", new Column("Fold To 3bet (f%)", "Fold to 3bet (flop)"));
        _TTournaments.Add("Fold To 3bet (t%)", new Column("Fold To 3bet (t%)", "Fold to 3bet (turn)"));
        _TTournaments.Add("Fold To 3bet (r%)", new Column("Fold To 3bet (r%)", "Fold to 3bet (river)"));

        // The fold-to-4bet keys follow the same full five-key pattern, including the pre-flop key.
        _TTournaments.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _TTournaments.Add("Fold To 4bet (pf%)", new Column("Fold To 4bet (pf%)", "Fold to 4bet (pre-flop)"));
        _TTournaments.Add("Fold To 4bet (f%)", new Column("Fold To 4bet (f%)", "Fold to 4bet (flop)"));
        _TTournaments.Add("Fold To 4bet (t%)", new Column("Fold To 4bet (t%)", "Fold to 4bet (turn)"));
        _TTournaments.Add("Fold To 4bet (r%)", new Column("Fold To 4bet (r%)", "Fold to 4bet (river)"));

        // The fold-to-donk keys follow the Donk Bet layout (no pre-flop key), but the key base is
        // shortened to "Fold To Donk", not "Fold To Donk Bet".
        _TTournaments.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _TTournaments.Add("Fold To Donk (f%)", new Column("Fold To Donk (f%)", "Fold to Donk Bet (flop"));
        _TTournaments.Add("Fold To Donk (t%)", new Column("Fold To Donk (t%)", "Fold to Donk Bet (turn)"));
        _TTournaments.Add("Fold To Donk (r%)", new Column("Fold To Donk (r%)", "Fold to Donk Bet (river)"));

        // These last four tournament entries follow the Check/Raise layout; after them
        // _TTournaments is complete.
        _TTournaments.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _TTournaments.Add("Fold To Check/Raise (f%)", new Column("Fold To Check/Raise (f%)", "Fold to Check/Raise (flop)"));
        _TTournaments.Add("Fold To Check/Raise (t%)", new Column("Fold To Check/Raise (t%)", "Fold to Check/Raise (turn)"));
        _TTournaments.Add("Fold To Check/Raise (r%)", new Column("Fold To Check/Raise (r%)", "Fold to Check/Raise (river)"));

        // Tournament summary: every entry uses the (string, bool) overload with true and none has
        // a description. "Buy-In", "Type" and "Structure" also key _TTournaments, but as separate
        // Column objects.
        _TSummary.Add("Buy-In", new Column("Buy-In", true));
        _TSummary.Add("Type", new Column("Type", true));
        _TSummary.Add("Structure", new Column("Structure", true));
        _TSummary.Add("Tourneys", new Column("Tourneys", true));
        _TSummary.Add("Money Won ($)", new Column("Money Won ($)", true));
        // "$/Tourney" and "ROI" exist only in this dictionary; no other table defines these keys.
        _TSummary.Add("$/Tourney", new Column("$/Tourney", true));
        _TSummary.Add("ROI", new Column("ROI", true));

        // Ring-game positions table. The lead "Position" key is flagged true, unlike the plain
        // "Position" in the hand lists, showing that flags belong to the table, not to the key
        // text.
        _ringGamesPositions.Add("Position", new Column("Position", true));
        // "Hands" is built with a description and true here, as in the summary, sessions and
        // starting-hands tables.
        _ringGamesPositions.Add("Hands", new Column("Hands", "Number of hands", true));
        // "Win (%)" gets a description but no flag here; the starting-hands table sets true for
        // the same key.
        _ringGamesPositions.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _ringGamesPositions.Add("Money Won ($)", new Column("Money Won ($)", true));
        // The description text distinguishes the two keys: "BB" is "Big Bets" and "bb" is "Big
        // Blinds". Both keys coexist only because lookups are case-sensitive.
        _ringGamesPositions.Add("Money Won (BB)", new Column("Money Won (BB)", "Money Won (Big Bets)"));
        _ringGamesPositions.Add("Money Won (bb)", new Column("Money Won (bb)", "Money Won (Big Blinds)"));
        // "$/Hand" is single-string here; the "BB/Hand" and "bb/Hand" entries after it carry
        // descriptions and follow the same uppercase/lowercase split.
        _ringGamesPositions.Add("$/Hand", new Column("$/Hand"));
        _ringGamesPositions.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _ringGamesPositions.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // Start of the statistic block shared with _TTournaments, same order and same flags on
        // "PFR (%)" and "VP$IP (%)". Editing a key here without the matching edit elsewhere leaves
        // the tables naming one statistic differently.
        _ringGamesPositions.Add("PFR (%)", new Column("PFR (%)", "Pre-Flop Raise", true));
        _ringGamesPositions.Add("CPFR (%)", new Column("CPFR (%)", "Call Pre-Flop Raise"));
        _ringGamesPositions.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _ringGamesPositions.Add("CCPF (%)", new Column("CCPF (%)", "Cold Call Pre-Flop"));
        // Player-count keys per street and at showdown; "Plyrs/Hand" closes this group without the
        // " (%)" suffix.
        _ringGamesPositions.Add("Plyrs/Flop (%)", new Column("Plyrs/Flop (%)", "Number of Players per Flop"));
        _ringGamesPositions.Add("Plyrs/Turn (%)", new Column("Plyrs/Turn (%)", "Number of Players per Turn"));
        _ringGamesPositions.Add("Plyrs/River (%)", new Column("Plyrs/River (%)", "Number of Players per River"));
        _ringGamesPositions.Add("Plyrs/SD (%)", new Column("Plyrs/SD (%)", "Number of Players per Showdown"));
        _ringGamesPositions.Add("Plyrs/Hand", new Column("Plyrs/Hand", "Number of Players per Hand"));

        // "Saw Flop (%)", "Saw Turn (%)" and "Saw River (%)" use the single-string overload; "WTSD
        // (%)" adds a description.
        _ringGamesPositions.Add("Saw Flop (%)", new Column("Saw Flop (%)"));
        _ringGamesPositions.Add("Saw Turn (%)", new Column("Saw Turn (%)"));
        _ringGamesPositions.Add("Saw River (%)", new Column("Saw River (%)"));
        _ringGamesPositions.Add("WTSD (%)", new Column("WTSD (%)", "Went to Showdown"));

        // "AF" and "AFq" are flagged true here, as in the tournament block; the per-street pairs
        // are not.
        _ringGamesPositions.Add("AF", new Column("AF", "Aggression Factor", true));
        _ringGamesPositions.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _ringGamesPositions.Add("AF (pf)", new Column("AF (pf)", "Aggression Factor (pre-flop)"));
        _ringGamesPositions.Add("AFq (pf)", new Column("AFq (pf)", "Aggression Frequency (pre-flop)"));
        _ringGamesPositions.Add("AF (f)", new Column("AF (f)", "Aggression Factor (flop)"));
        _ringGamesPositions.Add("AFq (f)", new Column("AFq (f)", "Aggression Frequency (flop)"));
        _ringGamesPositions.Add("AF (t)", new Column("AF (t)", "Aggression Factor (turn)"));
        _ringGamesPositions.Add("AFq (t)", new Column("AFq (t)", "Aggression Frequency (turn)"));
        _ringGamesPositions.Add("AF (r)", new Column("AF (r)", "Aggression Factor (river)"));
        _ringGamesPositions.Add("AFq (r)", new Column("AFq (r)", "Aggression Frequency (river)"));

        // "W$WSF (%)" carries true in the positions table; "W$@SD (%)" does not.
        _ringGamesPositions.Add("W$WSF (%)", new Column("W$WSF (%)", "Won $ When Saw the Flop", true));
        _ringGamesPositions.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // Same steal keys as the tournament table; each ring-game table holds its own copies.
        _ringGamesPositions.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _ringGamesPositions.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _ringGamesPositions.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _ringGamesPositions.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _ringGamesPositions.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _ringGamesPositions.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _ringGamesPositions.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _ringGamesPositions.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _ringGamesPositions.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _ringGamesPositions.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _ringGamesPositions.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The per-100-hands rates appear only in the ring-game and draw tables, not in
        // _TTournaments. "$/100" has no flag, while "BB/100" and "bb/100" are flagged true and
        // differ only by case.
        _ringGamesPositions.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _ringGamesPositions.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _ringGamesPositions.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));
        // Unlike the tournament table, "Flop Ini (%)" here follows the per-100 rates directly.
        _ringGamesPositions.Add("Flop Ini (%)", new Column("Flop Ini (%)", "See the Flop with initiative (%)"));
        // Descriptions on the continuation keys name the street, but the keys themselves are
        // "Contibet", "2nd Barrel" and "3rd Barrel", so lookups must use those exact strings.
        _ringGamesPositions.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (flop%)"));
        _ringGamesPositions.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (turn%)"));
        _ringGamesPositions.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (river%)"));
        _ringGamesPositions.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // 3bet keys: overall plus four street variants, spelled exactly as in the tournament
        // table.
        _ringGamesPositions.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _ringGamesPositions.Add("3bet (pf%)", new Column("3bet (pf%)", "3bet % (pre-flop)"));
        _ringGamesPositions.Add("3bet (f%)", new Column("3bet (f%)", "3bet % (flop)"));
        _ringGamesPositions.Add("3bet (t%)", new Column("3bet (t%)", "3bet % (turn)"));
        _ringGamesPositions.Add("3bet (r%)", new Column("3bet (r%)", "3bet % (river)"));

        // 4bet keys in the same five-key layout.
        _ringGamesPositions.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _ringGamesPositions.Add("4bet (pf%)", new Column("4bet (pf%)", "4bet % (pre-flop)"));
        _ringGamesPositions.Add("4bet (f%)", new Column("4bet (f%)", "4bet % (flop)"));
        _ringGamesPositions.Add("4bet (t%)", new Column("4bet (t%)", "4bet % (turn)"));
        _ringGamesPositions.Add("4bet (r%)", new Column("4bet (r%)", "4bet % (river)"));

        // Donk Bet again has no pre-flop variant.
        _ringGamesPositions.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _ringGamesPositions.Add("Donk Bet (f%)", new Column("Donk Bet (f%)", "Donk Bet (flop)"));
        _ringGamesPositions.Add("Donk Bet (t%)", new Column("Donk Bet (t%)", "Donk Bet (turn)"));
        _ringGamesPositions.Add("Donk Bet (r%)", new Column("Donk Bet (r%)", "Donk Bet (river)"));

        // Check/Raise also lacks a pre-flop key; the layout matches the tournament table.
        _ringGamesPositions.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _ringGamesPositions.Add("Check/Raise (f%)", new Column("Check/Raise (f%)", "Check/Raise (flop)"));
        _ringGamesPositions.Add("Check/Raise (t%)", new Column("Check/Raise (t%)", "Check/Raise (turn)"));
        _ringGamesPositions.Add("Check/Raise (r%)", new Column("Check/Raise (r%)", "Check/Raise (river)"));


        // Fold-to keys for the continuation bets and the float, same text as in the tournament
        // block.
        _ringGamesPositions.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _ringGamesPositions.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _ringGamesPositions.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _ringGamesPositions.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // Five fold-to-3bet keys, including the pre-flop one.
        _ringGamesPositions.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _ringGamesPositions.Add("Fold To 3bet (pf%)", new Column("Fold To 3bet (pf%)", "Fold to 3bet (pre-flop)"));
        _ringGamesPositions.Add("Fold To 3bet (f%)", new Column("Fold To 3bet (f%)", "Fold to 3bet (flop)"));
        _ringGamesPositions.Add("Fold To 3bet (t%)", new Column("Fold To 3bet (t%)", "Fold to 3bet (turn)"));
        _ringGamesPositions.Add("Fold To 3bet (r%)", new Column("Fold To 3bet (r%)", "Fold to 3bet (river)"));

        // Five fold-to-4bet keys.
        _ringGamesPositions.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _ringGamesPositions.Add("Fold To 4bet (pf%)", new Column("Fold To 4bet (pf%)", "Fold to 4bet (pre-flop)"));
        _ringGamesPositions.Add("Fold To 4bet (f%)", new Column("Fold To 4bet (f%)", "Fold to 4bet (flop)"));
        _ringGamesPositions.Add("Fold To 4bet (t%)", new Column("Fold To 4bet (t%)", "Fold to 4bet (turn)"));
        _ringGamesPositions.Add("Fold To 4bet (r%)", new Column("Fold To 4bet (r%)", "Fold to 4bet (river)"));

        // The fold-to-donk keys use the shortened "Fold To Donk" base and have no pre-flop key.
        _ringGamesPositions.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _ringGamesPositions.Add("Fold To Donk (f%)", new Column("Fold To Donk (f%)", "Fold to Donk Bet (flop"));
        _ringGamesPositions.Add("Fold To Donk (t%)", new Column("Fold To Donk (t%)", "Fold to Donk Bet (turn)"));
        _ringGamesPositions.Add("Fold To Donk (r%)", new Column("Fold To Donk (r%)", "Fold to Donk Bet (river)"));

        // These fold-to-check/raise keys are the last entries of the positions table.
        _ringGamesPositions.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _ringGamesPositions.Add("Fold To Check/Raise (f%)", new Column("Fold To Check/Raise (f%)", "Fold to Check/Raise (flop)"));
        _ringGamesPositions.Add("Fold To Check/Raise (t%)", new Column("Fold To Check/Raise (t%)", "Fold to Check/Raise (turn)"));
        _ringGamesPositions.Add("Fold To Check/Raise (r%)", new Column("Fold To Check/Raise (r%)", "Fold to Check/Raise (river)"));


        // Ring-game summary table; "Limit" is its lead key and is flagged true. After it, the keys
        // and flags match the positions table from "Hands" onward.
        _ringGamesSummary.Add("Limit", new Column("Limit", true));
        // "Hands" carries true and a description here too; these summary-level Hands/Money keys
        // repeat the positions table exactly.
        _ringGamesSummary.Add("Hands", new Column("Hands", "Number of hands", true));
        _ringGamesSummary.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _ringGamesSummary.Add("Money Won ($)", new Column("Money Won ($)", true));
        _ringGamesSummary.Add("Money Won (BB)", new Column("Money Won (BB)", "Money Won (Big Bets)"));
        _ringGamesSummary.Add("Money Won (bb)", new Column("Money Won (bb)", "Money Won (Big Blinds)"));
        _ringGamesSummary.Add("$/Hand", new Column("$/Hand"));
        _ringGamesSummary.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _ringGamesSummary.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // Statistic block identical in keys to the positions table; only the dictionary and Column
        // objects differ.
        _ringGamesSummary.Add("PFR (%)", new Column("PFR (%)", "Pre-Flop Raise", true));
        _ringGamesSummary.Add("CPFR (%)", new Column("CPFR (%)", "Call Pre-Flop Raise"));
        _ringGamesSummary.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _ringGamesSummary.Add("CCPF (%)", new Column("CCPF (%)", "Cold Call Pre-Flop"));
        _ringGamesSummary.Add("Plyrs/Flop (%)", new Column("Plyrs/Flop (%)", "Number of Players per Flop"));
        _ringGamesSummary.Add("Plyrs/Turn (%)", new Column("Plyrs/Turn (%)", "Number of Players per Turn"));
        _ringGamesSummary.Add("Plyrs/River (%)", new Column("Plyrs/River (%)", "Number of Players per River"));
        _ringGamesSummary.Add("Plyrs/SD (%)", new Column("Plyrs/SD (%)", "Number of Players per Showdown"));
        _ringGamesSummary.Add("Plyrs/Hand", new Column("Plyrs/Hand", "Number of Players per Hand"));

        _ringGamesSummary.Add("Saw Flop (%)", new Column("Saw Flop (%)"));
        _ringGamesSummary.Add("Saw Turn (%)", new Column("Saw Turn (%)"));
        _ringGamesSummary.Add("Saw River (%)", new Column("Saw River (%)"));
        _ringGamesSummary.Add("WTSD (%)", new Column("WTSD (%)", "Went to Showdown"));

        // "AF" and "AFq" are flagged true here, as in the positions table.
        _ringGamesSummary.Add("AF", new Column("AF", "Aggression Factor", true));
        _ringGamesSummary.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _ringGamesSummary.Add("AF (pf)", new Column("AF (pf)", "Aggression Factor (pre-flop)"));
        _ringGamesSummary.Add("AFq (pf)", new Column("AFq (pf)", "Aggression Frequency (pre-flop)"));
        _ringGamesSummary.Add("AF (f)", new Column("AF (f)", "Aggression Factor (flop)"));
        _ringGamesSummary.Add("AFq (f)", new Column("AFq (f)", "Aggression Frequency (flop)"));
        _ringGamesSummary.Add("AF (t)", new Column("AF (t)", "Aggression Factor (turn)"));
        _ringGamesSummary.Add("AFq (t)", new Column("AFq (t)", "Aggression Frequency (turn)"));
        _ringGamesSummary.Add("AF (r)", new Column("AF (r)", "Aggression Factor (river)"));
        _ringGamesSummary.Add("AFq (r)", new Column("AFq (r)", "Aggression Frequency (river)"));

        // "W$WSF (%)" is flagged true here as well.
        _ringGamesSummary.Add("W$WSF (%)", new Column("W$WSF (%)", "Won $ When Saw the Flop", true));
        _ringGamesSummary.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // Steal keys repeated for the summary table.
        _ringGamesSummary.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _ringGamesSummary.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _ringGamesSummary.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _ringGamesSummary.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _ringGamesSummary.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _ringGamesSummary.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _ringGamesSummary.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _ringGamesSummary.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _ringGamesSummary.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _ringGamesSummary.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _ringGamesSummary.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // Ring-game per-100 rates: "$/100" unflagged, "BB/100" and "bb/100" flagged true.
        _ringGamesSummary.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _ringGamesSummary.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _ringGamesSummary.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));
        // The summary table's "Flop Ini (%)" and continuation keys, in the same order as in the
        // positions table.
        _ringGamesSummary.Add("Flop Ini (%)", new Column("Flop Ini (%)", "See the Flop with initiative (%)"));
        _ringGamesSummary.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (flop%)"));
        _ringGamesSummary.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (turn%)"));
        _ringGamesSummary.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (river%)"));
        _ringGamesSummary.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // The summary table's five 3bet keys.
        _ringGamesSummary.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _ringGamesSummary.Add("3bet (pf%)", new Column("3bet (pf%)", "3bet % (pre-flop)"));
        _ringGamesSummary.Add("3bet (f%)", new Column("3bet (f%)", "3bet % (flop)"));
        _ringGamesSummary.Add("3bet (t%)", new Column("3bet (t%)", "3bet % (turn)"));
        _ringGamesSummary.Add("3bet (r%)", new Column("3bet (r%)", "3bet % (river)"));

        // The summary table's five 4bet keys.
        _ringGamesSummary.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _ringGamesSummary.Add("4bet (pf%)", new Column("4bet (pf%)", "4bet % (pre-flop)"));
        _ringGamesSummary.Add("4bet (f%)", new Column("4bet (f%)", "4bet % (flop)"));
        _ringGamesSummary.Add("4bet (t%)", new Column("4bet (t%)", "4bet % (turn)"));
        _ringGamesSummary.Add("4bet (r%)", new Column("4bet (r%)", "4bet % (river)"));

        // Donk Bet keys without a pre-flop variant.
        _ringGamesSummary.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _ringGamesSummary.Add("Donk Bet (f%)", new Column("Donk Bet (f%)", "Donk Bet (flop)"));
        _ringGamesSummary.Add("Donk Bet (t%)", new Column("Donk Bet (t%)", "Donk Bet (turn)"));
        _ringGamesSummary.Add("Donk Bet (r%)", new Column("Donk Bet (r%)", "Donk Bet (river)"));

        // Check/Raise keys without a pre-flop variant.
        _ringGamesSummary.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _ringGamesSummary.Add("Check/Raise (f%)", new Column("Check/Raise (f%)", "Check/Raise (flop)"));
        _ringGamesSummary.Add("Check/Raise (t%)", new Column("Check/Raise (t%)", "Check/Raise (turn)"));
        _ringGamesSummary.Add("Check/Raise (r%)", new Column("Check/Raise (r%)", "Check/Raise (river)"));

        // Fold-to-continuation and fold-to-float keys.
        _ringGamesSummary.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _ringGamesSummary.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _ringGamesSummary.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _ringGamesSummary.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // Fold-to-3bet keys for the summary table.
        _ringGamesSummary.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _ringGamesSummary.Add("Fold To 3bet (pf%)", new Column("Fold To 3bet (pf%)", "Fold to 3bet (pre-flop)"));
        _ringGamesSummary.Add("Fold To 3bet (f%)", new Column("Fold To 3bet (f%)", "Fold to 3bet (flop)"));
        _ringGamesSummary.Add("Fold To 3bet (t%)", new Column("Fold To 3bet (t%)", "Fold to 3bet (turn)"));
        _ringGamesSummary.Add("Fold To 3bet (r%)", new Column("Fold To 3bet (r%)", "Fold to 3bet (river)"));

        // Fold-to-4bet keys for the summary table.
        _ringGamesSummary.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _ringGamesSummary.Add("Fold To 4bet (pf%)", new Column("Fold To 4bet (pf%)", "Fold to 4bet (pre-flop)"));
        _ringGamesSummary.Add("Fold To 4bet (f%)", new Column("Fold To 4bet (f%)", "Fold to 4bet (flop)"));
        _ringGamesSummary.Add("Fold To 4bet (t%)", new Column("Fold To 4bet (t%)", "Fold to 4bet (turn)"));
        _ringGamesSummary.Add("Fold To 4bet (r%)", new Column("Fold To 4bet (r%)", "Fold to 4bet (river)"));

        // Fold-to-donk keys for the summary table.
        _ringGamesSummary.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _ringGamesSummary.Add("Fold To Donk (f%)", new Column("Fold To Donk (f%)", "Fold to Donk Bet (flop"));
        _ringGamesSummary.Add("Fold To Donk (t%)", new Column("Fold To Donk (t%)", "Fold to Donk Bet (turn)"));
        _ringGamesSummary.Add("Fold To Donk (r%)", new Column("Fold To Donk (r%)", "Fold to Donk Bet (river)"));

        // These fold-to-check/raise keys close the summary table.
        _ringGamesSummary.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _ringGamesSummary.Add("Fold To Check/Raise (f%)", new Column("Fold To Check/Raise (f%)", "Fold to Check/Raise (flop)"));
        _ringGamesSummary.Add("Fold To Check/Raise (t%)", new Column("Fold To Check/Raise (t%)", "Fold to Check/Raise (turn)"));
        _ringGamesSummary.Add("Fold To Check/Raise (r%)", new Column("Fold To Check/Raise (r%)", "Fold to Check/Raise (river)"));


        // Ring-game sessions table: five session-level keys come first. "Limit(s)" and "Table(s)"
        // include "(s)" in the key, so a plain "Limit" lookup finds nothing here.
        _ringGamesSessions.Add("Limit(s)", new Column("Limit(s)", true));
        _ringGamesSessions.Add("Table(s)", new Column("Table(s)", true));
        // "Start" and "Length" are flagged true and "End" is not; all three carry descriptions.
        _ringGamesSessions.Add("Start", new Column("Start", "Session start", true));
        _ringGamesSessions.Add("End", new Column("End", "Session end"));
        // By its description "Length" is measured in minutes; the tournament table uses a
        // differently spelled key, "Length (Min)", for its own length column.
        _ringGamesSessions.Add("Length", new Column("Length", "Session length (minutes)", true));

        // From "Hands" on, the sessions table repeats the positions and summary keys in the same
        // order.
        _ringGamesSessions.Add("Hands", new Column("Hands", "Number of hands", true));
        _ringGamesSessions.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _ringGamesSessions.Add("Money Won ($)", new Column("Money Won ($)", true));
        _ringGamesSessions.Add("Money Won (BB)", new Column("Money Won (BB)", "Money Won (Big Bets)"));
        _ringGamesSessions.Add("Money Won (bb)", new Column("Money Won (bb)", "Money Won (Big Blinds)"));
        _ringGamesSessions.Add("$/Hand", new Column("$/Hand"));
        _ringGamesSessions.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _ringGamesSessions.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // The shared flop-based statistic block starts here for the sessions table, with "PFR (%)"
        // and "VP$IP (%)" flagged true.
        _ringGamesSessions.Add("PFR (%)", new Column("PFR (%)", "Pre-Flop Raise", true));
        _ringGamesSessions.Add("CPFR (%)", new Column("CPFR (%)", "Call Pre-Flop Raise"));
        _ringGamesSessions.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _ringGamesSessions.Add("CCPF (%)", new Column("CCPF (%)", "Cold Call Pre-Flop"));
        // The sessions table's player-count keys per street and per hand.
        _ringGamesSessions.Add("Plyrs/Flop (%)", new Column("Plyrs/Flop (%)", "Number of Players per Flop"));
        _ringGamesSessions.Add("Plyrs/Turn (%)", new Column("Plyrs/Turn (%)", "Number of Players per Turn"));
        _ringGamesSessions.Add("Plyrs/River (%)", new Column("Plyrs/River (%)", "Number of Players per River"));
        _ringGamesSessions.Add("Plyrs/SD (%)", new Column("Plyrs/SD (%)", "Number of Players per Showdown"));
        _ringGamesSessions.Add("Plyrs/Hand", new Column("Plyrs/Hand", "Number of Players per Hand"));

        // The sessions table's Saw and WTSD keys.
        _ringGamesSessions.Add("Saw Flop (%)", new Column("Saw Flop (%)"));
        _ringGamesSessions.Add("Saw Turn (%)", new Column("Saw Turn (%)"));
        _ringGamesSessions.Add("Saw River (%)", new Column("Saw River (%)"));
        _ringGamesSessions.Add("WTSD (%)", new Column("WTSD (%)", "Went to Showdown"));

        // The sessions table's AF/AFq pairs; only the overall pair is flagged true.
        _ringGamesSessions.Add("AF", new Column("AF", "Aggression Factor", true));
        _ringGamesSessions.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _ringGamesSessions.Add("AF (pf)", new Column("AF (pf)", "Aggression Factor (pre-flop)"));
        _ringGamesSessions.Add("AFq (pf)", new Column("AFq (pf)", "Aggression Frequency (pre-flop)"));
        _ringGamesSessions.Add("AF (f)", new Column("AF (f)", "Aggression Factor (flop)"));
        _ringGamesSessions.Add("AFq (f)", new Column("AFq (f)", "Aggression Frequency (flop)"));
        _ringGamesSessions.Add("AF (t)", new Column("AF (t)", "Aggression Factor (turn)"));
        _ringGamesSessions.Add("AFq (t)", new Column("AFq (t)", "Aggression Frequency (turn)"));
        _ringGamesSessions.Add("AF (r)", new Column("AF (r)", "Aggression Factor (river)"));
        _ringGamesSessions.Add("AFq (r)", new Column("AFq (r)", "Aggression Frequency (river)"));

        // "W$WSF (%)" is flagged true in sessions too.
        _ringGamesSessions.Add("W$WSF (%)", new Column("W$WSF (%)", "Won $ When Saw the Flop", true));
        _ringGamesSessions.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // The sessions table's steal keys.
        _ringGamesSessions.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _ringGamesSessions.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _ringGamesSessions.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _ringGamesSessions.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _ringGamesSessions.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _ringGamesSessions.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _ringGamesSessions.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _ringGamesSessions.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _ringGamesSessions.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _ringGamesSessions.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _ringGamesSessions.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The sessions table's per-100 rates.
        _ringGamesSessions.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _ringGamesSessions.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _ringGamesSessions.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));
        // "Flop Ini (%)", the continuation keys and "Float (%)" for the sessions table.
        _ringGamesSessions.Add("Flop Ini (%)", new Column("Flop Ini (%)", "See the Flop with initiative (%)"));
        _ringGamesSessions.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (flop%)"));
        _ringGamesSessions.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (turn%)"));
        _ringGamesSessions.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (river%)"));
        _ringGamesSessions.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // The sessions table's five 3bet keys.
        _ringGamesSessions.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _ringGamesSessions.Add("3bet (pf%)", new Column("3bet (pf%)", "3bet % (pre-flop)"));
        _ringGamesSessions.Add("3bet (f%)", new Column("3bet (f%)", "3bet % (flop)"));
        _ringGamesSessions.Add("3bet (t%)", new Column("3bet (t%)", "3bet % (turn)"));
        _ringGamesSessions.Add("3bet (r%)", new Column("3bet (r%)", "3bet % (river)"));

        // The sessions table's five 4bet keys.
        _ringGamesSessions.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _ringGamesSessions.Add("4bet (pf%)", new Column("4bet (pf%)", "4bet % (pre-flop)"));
        _ringGamesSessions.Add("4bet (f%)", new Column("4bet (f%)", "4bet % (flop)"));
        _ringGamesSessions.Add("4bet (t%)", new Column("4bet (t%)", "4bet % (turn)"));
        _ringGamesSessions.Add("4bet (r%)", new Column("4bet (r%)", "4bet % (river)"));

        // The sessions table's Donk Bet keys, with no pre-flop variant.
        _ringGamesSessions.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _ringGamesSessions.Add("Donk Bet (f%)", new Column("Donk Bet (f%)", "Donk Bet (flop)"));
        _ringGamesSessions.Add("Donk Bet (t%)", new Column("Donk Bet (t%)", "Donk Bet (turn)"));
        _ringGamesSessions.Add("Donk Bet (r%)", new Column("Donk Bet (r%)", "Donk Bet (river)"));

        // The sessions table's Check/Raise keys, with no pre-flop variant.
        _ringGamesSessions.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _ringGamesSessions.Add("Check/Raise (f%)", new Column("Check/Raise (f%)", "Check/Raise (flop)"));
        _ringGamesSessions.Add("Check/Raise (t%)", new Column("Check/Raise (t%)", "Check/Raise (turn)"));
        _ringGamesSessions.Add("Check/Raise (r%)", new Column("Check/Raise (r%)", "Check/Raise (river)"));

        // The sessions table's fold-to-continuation and fold-to-float keys.
        _ringGamesSessions.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _ringGamesSessions.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _ringGamesSessions.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _ringGamesSessions.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // The sessions table's fold-to-3bet keys.
        _ringGamesSessions.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _ringGamesSessions.Add("Fold To 3bet (pf%)", new Column("Fold To 3bet (pf%)", "Fold to 3bet (pre-flop)"));
        _ringGamesSessions.Add("Fold To 3bet (f%)", new Column("Fold To 3bet (f%)", "Fold to 3bet (flop)"));
        _ringGamesSessions.Add("Fold To 3bet (t%)", new Column("Fold To 3bet (t%)", "Fold to 3bet (turn)"));
        _ringGamesSessions.Add("Fold To 3bet (r%)", new Column("Fold To 3bet (r%)", "Fold to 3bet (river)"));

        // The sessions table's fold-to-4bet keys.
        _ringGamesSessions.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _ringGamesSessions.Add("Fold To 4bet (pf%)", new Column("Fold To 4bet (pf%)", "Fold to 4bet (pre-flop)"));
        _ringGamesSessions.Add("Fold To 4bet (f%)", new Column("Fold To 4bet (f%)", "Fold to 4bet (flop)"));
        _ringGamesSessions.Add("Fold To 4bet (t%)", new Column("Fold To 4bet (t%)", "Fold to 4bet (turn)"));
        _ringGamesSessions.Add("Fold To 4bet (r%)", new Column("Fold To 4bet (r%)", "Fold to 4bet (river)"));

        // The sessions table's fold-to-donk keys.
        _ringGamesSessions.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _ringGamesSessions.Add("Fold To Donk (f%)", new Column("Fold To Donk (f%)", "Fold to Donk Bet (flop"));
        _ringGamesSessions.Add("Fold To Donk (t%)", new Column("Fold To Donk (t%)", "Fold to Donk Bet (turn)"));
        _ringGamesSessions.Add("Fold To Donk (r%)", new Column("Fold To Donk (r%)", "Fold to Donk Bet (river)"));

        // These fold-to-check/raise keys close the sessions table.
        _ringGamesSessions.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _ringGamesSessions.Add("Fold To Check/Raise (f%)", new Column("Fold To Check/Raise (f%)", "Fold to Check/Raise (flop)"));
        _ringGamesSessions.Add("Fold To Check/Raise (t%)", new Column("Fold To Check/Raise (t%)", "Fold to Check/Raise (turn)"));
        _ringGamesSessions.Add("Fold To Check/Raise (r%)", new Column("Fold To Check/Raise (r%)", "Fold to Check/Raise (river)"));

        // Ring-game starting-hands table, keyed first by "Hand". "Hand" and "Hands" differ by one
        // letter and are separate keys, so both Adds succeed.
        _ringGamesStartingHands.Add("Hand", new Column("Hand", true));
        _ringGamesStartingHands.Add("Hands", new Column("Hands", "Number of hands", true));
        // Only in this ring-game table is "Win (%)" flagged true.
        _ringGamesStartingHands.Add("Win (%)", new Column("Win (%)", "Winning rate", true));
        _ringGamesStartingHands.Add("Money Won ($)", new Column("Money Won ($)", true));
        _ringGamesStartingHands.Add("Money Won (BB)", new Column("Money Won (BB)", "Money Won (Big Bets)"));
        _ringGamesStartingHands.Add("Money Won (bb)", new Column("Money Won (bb)", "Money Won (Big Blinds)"));
        _ringGamesStartingHands.Add("$/Hand", new Column("$/Hand"));
        _ringGamesStartingHands.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _ringGamesStartingHands.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // The starting-hands table's statistic block, same keys as the other ring-game tables.
        _ringGamesStartingHands.Add("PFR (%)", new Column("PFR (%)", "Pre-Flop Raise", true));
        _ringGamesStartingHands.Add("CPFR (%)", new Column("CPFR (%)", "Call Pre-Flop Raise"));
        _ringGamesStartingHands.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _ringGamesStartingHands.Add("CCPF (%)", new Column("CCPF (%)", "Cold Call Pre-Flop"));
        _ringGamesStartingHands.Add("Plyrs/Flop (%)", new Column("Plyrs/Flop (%)", "Number of Players per Flop"));
        _ringGamesStartingHands.Add("Plyrs/Turn (%)", new Column("Plyrs/Turn (%)", "Number of Players per Turn"));
        _ringGamesStartingHands.Add("Plyrs/River (%)", new Column("Plyrs/River (%)", "Number of Players per River"));
        _ringGamesStartingHands.Add("Plyrs/SD (%)", new Column("Plyrs/SD (%)", "Number of Players per Showdown"));
        _ringGamesStartingHands.Add("Plyrs/Hand", new Column("Plyrs/Hand", "Number of Players per Hand"));

        _ringGamesStartingHands.Add("Saw Flop (%)", new Column("Saw Flop (%)"));
        _ringGamesStartingHands.Add("Saw Turn (%)", new Column("Saw Turn (%)"));
        _ringGamesStartingHands.Add("Saw River (%)", new Column("Saw River (%)"));
        _ringGamesStartingHands.Add("WTSD (%)", new Column("WTSD (%)", "Went to Showdown"));

        // AF/AFq pairs; only the overall pair is flagged true.
        _ringGamesStartingHands.Add("AF", new Column("AF", "Aggression Factor", true));
        _ringGamesStartingHands.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _ringGamesStartingHands.Add("AF (pf)", new Column("AF (pf)", "Aggression Factor (pre-flop)"));
        _ringGamesStartingHands.Add("AFq (pf)", new Column("AFq (pf)", "Aggression Frequency (pre-flop)"));
        _ringGamesStartingHands.Add("AF (f)", new Column("AF (f)", "Aggression Factor (flop)"));
        _ringGamesStartingHands.Add("AFq (f)", new Column("AFq (f)", "Aggression Frequency (flop)"));
        _ringGamesStartingHands.Add("AF (t)", new Column("AF (t)", "Aggression Factor (turn)"));
        _ringGamesStartingHands.Add("AFq (t)", new Column("AFq (t)", "Aggression Frequency (turn)"));
        _ringGamesStartingHands.Add("AF (r)", new Column("AF (r)", "Aggression Factor (river)"));
        _ringGamesStartingHands.Add("AFq (r)", new Column("AFq (r)", "Aggression Frequency (river)"));

        // "W$WSF (%)" is flagged true here.
        _ringGamesStartingHands.Add("W$WSF (%)", new Column("W$WSF (%)", "Won $ When Saw the Flop", true));
        _ringGamesStartingHands.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // The starting-hands table's steal keys.
        _ringGamesStartingHands.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _ringGamesStartingHands.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _ringGamesStartingHands.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _ringGamesStartingHands.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _ringGamesStartingHands.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _ringGamesStartingHands.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _ringGamesStartingHands.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _ringGamesStartingHands.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _ringGamesStartingHands.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _ringGamesStartingHands.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _ringGamesStartingHands.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The starting-hands table's per-100 rates.
        _ringGamesStartingHands.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _ringGamesStartingHands.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _ringGamesStartingHands.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));
        // "Flop Ini (%)" and the continuation keys for starting hands.
        _ringGamesStartingHands.Add("Flop Ini (%)", new Column("Flop Ini (%)", "See the Flop with initiative (%)"));
        _ringGamesStartingHands.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (flop%)"));
        _ringGamesStartingHands.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (turn%)"));
        _ringGamesStartingHands.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (river%)"));
        _ringGamesStartingHands.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // The starting-hands table's 3bet keys.
        _ringGamesStartingHands.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _ringGamesStartingHands.Add("3bet (pf%)", new Column("3bet (pf%)", "3bet % (pre-flop)"));
        _ringGamesStartingHands.Add("3bet (f%)", new Column("3bet (f%)", "3bet % (flop)"));
        _ringGamesStartingHands.Add("3bet (t%)", new Column("3bet (t%)", "3bet % (turn)"));
        _ringGamesStartingHands.Add("3bet (r%)", new Column("3bet (r%)", "3bet % (river)"));

        // The starting-hands table's 4bet keys.
        _ringGamesStartingHands.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _ringGamesStartingHands.Add("4bet (pf%)", new Column("4bet (pf%)", "4bet % (pre-flop)"));
        _ringGamesStartingHands.Add("4bet (f%)", new Column("4bet (f%)", "4bet % (flop)"));
        _ringGamesStartingHands.Add("4bet (t%)", new Column("4bet (t%)", "4bet % (turn)"));
        _ringGamesStartingHands.Add("4bet (r%)", new Column("4bet (r%)", "4bet % (river)"));

        // The starting-hands table's Donk Bet keys, with no pre-flop variant.
        _ringGamesStartingHands.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _ringGamesStartingHands.Add("Donk Bet (f%)", new Column("Donk Bet (f%)", "Donk Bet (flop)"));
        _ringGamesStartingHands.Add("Donk Bet (t%)", new Column("Donk Bet (t%)", "Donk Bet (turn)"));
        _ringGamesStartingHands.Add("Donk Bet (r%)", new Column("Donk Bet (r%)", "Donk Bet (river)"));

        // The starting-hands table's Check/Raise keys, with no pre-flop variant.
        _ringGamesStartingHands.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _ringGamesStartingHands.Add("Check/Raise (f%)", new Column("Check/Raise (f%)", "Check/Raise (flop)"));
        _ringGamesStartingHands.Add("Check/Raise (t%)", new Column("Check/Raise (t%)", "Check/Raise (turn)"));
        _ringGamesStartingHands.Add("Check/Raise (r%)", new Column("Check/Raise (r%)", "Check/Raise (river)"));

        // The starting-hands table's fold-to-continuation and fold-to-float keys.
        _ringGamesStartingHands.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _ringGamesStartingHands.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _ringGamesStartingHands.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _ringGamesStartingHands.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // The starting-hands table's fold-to-3bet keys.
        _ringGamesStartingHands.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _ringGamesStartingHands.Add("Fold To 3bet (pf%)", new Column("Fold To 3bet (pf%)", "Fold to 3bet (pre-flop)"));
        _ringGamesStartingHands.Add("Fold To 3bet (f%)", new Column("Fold To 3bet (f%)", "Fold to 3bet (flop)"));
        _ringGamesStartingHands.Add("Fold To 3bet (t%)", new Column("Fold To 3bet (t%)", "Fold to 3bet (turn)"));
        _ringGamesStartingHands.Add("Fold To 3bet (r%)", new Column("Fold To 3bet (r%)", "Fold to 3bet (river)"));

        // The starting-hands table's fold-to-4bet keys.
        _ringGamesStartingHands.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _ringGamesStartingHands.Add("Fold To 4bet (pf%)", new Column("Fold To 4bet (pf%)", "Fold to 4bet (pre-flop)"));
        _ringGamesStartingHands.Add("Fold To 4bet (f%)", new Column("Fold To 4bet (f%)", "Fold to 4bet (flop)"));
        _ringGamesStartingHands.Add("Fold To 4bet (t%)", new Column("Fold To 4bet (t%)", "Fold to 4bet (turn)"));
        _ringGamesStartingHands.Add("Fold To 4bet (r%)", new Column("Fold To 4bet (r%)", "Fold to 4bet (river)"));

        // The starting-hands table's fold-to-donk keys.
        _ringGamesStartingHands.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _ringGamesStartingHands.Add("Fold To Donk (f%)", new Column("Fold To Donk (f%)", "Fold to Donk Bet (flop"));
        _ringGamesStartingHands.Add("Fold To Donk (t%)", new Column("Fold To Donk (t%)", "Fold to Donk Bet (turn)"));
        _ringGamesStartingHands.Add("Fold To Donk (r%)", new Column("Fold To Donk (r%)", "Fold to Donk Bet (river)"));

        // These fold-to-check/raise keys close the starting-hands table.
        _ringGamesStartingHands.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _ringGamesStartingHands.Add("Fold To Check/Raise (f%)", new Column("Fold To Check/Raise (f%)", "Fold to Check/Raise (flop)"));
        _ringGamesStartingHands.Add("Fold To Check/Raise (t%)", new Column("Fold To Check/Raise (t%)", "Fold to Check/Raise (turn)"));
        _ringGamesStartingHands.Add("Fold To Check/Raise (r%)", new Column("Fold To Check/Raise (r%)", "Fold to Check/Raise (river)"));

        // Ring-game hand list. The first entries repeat _THands key for key, with their own Column
        // objects.
        _Hands.Add("Timestamp", new Column("Timestamp", "Hand timestamp", true));
        _Hands.Add("ID", new Column("ID", "Hand ID", true));
        _Hands.Add("Hand", new Column("Hand", "Hand (pocket)", true));
        _Hands.Add("Limit", new Column("Limit"));
        _Hands.Add("Platform", new Column("Platform", "Poker site"));
        // "Hole" and "Flop" again use the int overload with 2 and 3; the literal's type picks the
        // constructor.
        _Hands.Add("Hole", new Column("Hole", "Hold Cards", 2));
        _Hands.Add("Flop", new Column("Flop", "Flop Cards", 3));
        _Hands.Add("Turn", new Column("Turn", "Turn Card"));
        _Hands.Add("River", new Column("River", "River Card"));
        _Hands.Add("Play Money", new Column("Play Money", ColumnType.CheckBox));
        // Money keys for the hand list: only "Money Won ($)" is flagged; both "(BB)" and "(bb)"
        // are single-string entries.
        _Hands.Add("Money Won ($)", new Column("Money Won ($)", true));
        _Hands.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _Hands.Add("Money Won (bb)", new Column("Money Won (bb)"));
        _Hands.Add("Pot", new Column("Pot", true));
        // "Rake" is one of the two keys that this list has and _THands lacks.
        _Hands.Add("Rake", new Column("Rake"));
        _Hands.Add("Position", new Column("Position"));
        // "Table" is the other key absent from _THands. It comes straight after "Position", so the
        // rest of the list lines up with _THands again.
        _Hands.Add("Table", new Column("Table", "Table name"));
        _Hands.Add("Hero", new Column("Hero", ColumnType.CheckBox));
        _Hands.Add("Seat", new Column("Seat"));
        _Hands.Add("Saw", new Column("Saw"));
        // Blind flags as CheckBox columns with descriptions.
        _Hands.Add("SB", new Column("SB", ColumnType.CheckBox, "Small Blind"));
        _Hands.Add("BB", new Column("BB", ColumnType.CheckBox, "Big Blind"));
        _Hands.Add("DB", new Column("DB", ColumnType.CheckBox, "Dead Blind"));
        _Hands.Add("Won", new Column("Won", ColumnType.CheckBox));
        // Pre-flop action flags as CheckBox columns; the aggregate tables use the "(%)" forms of
        // these keys.
        _Hands.Add("PFR", new Column("PFR", ColumnType.CheckBox, "Pre-Flop Raise"));
        _Hands.Add("RFI", new Column("RFI", ColumnType.CheckBox, "Raise First In"));
        _Hands.Add("CPFR", new Column("CPFR", ColumnType.CheckBox, "Call Pre-Flop Raise"));
        _Hands.Add("VP$IP", new Column("VP$IP", ColumnType.CheckBox, "Voluntarily Put $ Into Pot"));
        _Hands.Add("CCPF", new Column("CCPF", ColumnType.CheckBox, "Cold Call Pre-Flop"));
        _Hands.Add("LWPC", new Column("LWPC", ColumnType.CheckBox, "Limp With Previous Caller"));
        // One "Actions" key per street, each flagged true.
        _Hands.Add("Actions PF", new Column("Actions PF", true));
        _Hands.Add("Actions F", new Column("Actions F", true));
        _Hands.Add("Actions T", new Column("Actions T", true));
        _Hands.Add("Actions R", new Column("Actions R", true));
        // These made-hand columns close the ring-game hand list.
        _Hands.Add("Made Hand Flop", new Column("Made Hand Flop"));
        _Hands.Add("Made Hand Turn", new Column("Made Hand Turn"));
        _Hands.Add("Made Hand River", new Column("Made Hand River"));

        // FCD hand list. It keeps "Timestamp" and "ID" from the flop tables but replaces the
        // single "Hand" key with "Hand (pd)" and "Hand (ad)", both flagged true.
        _FCDHandsAvailableColumns.Add("Timestamp", new Column("Timestamp", "Hand timestamp", true));
        _FCDHandsAvailableColumns.Add("ID", new Column("ID", "Hand ID", true));
        _FCDHandsAvailableColumns.Add("Hand (pd)", new Column("Hand (pd)", "Made Hand pre-draw", true));
        _FCDHandsAvailableColumns.Add("Hand (ad)", new Column("Hand (ad)", "Made Hand after-draw", true));
        // "Platform" here has no description, while the flop-based hand lists describe it.
        _FCDHandsAvailableColumns.Add("Limit", new Column("Limit"));
        _FCDHandsAvailableColumns.Add("Platform", new Column("Platform"));
        // Both card keys use the int overload with 5 and carry descriptions. The Badugi and TD
        // lists instead spread cards over separate "Card N (stage)" keys with the single-string
        // overload.
        _FCDHandsAvailableColumns.Add("Card (pd)", new Column("Card (pd)", "Cards (pre-draw)", 5));
        _FCDHandsAvailableColumns.Add("Card (ad)", new Column("Card (ad)", "Cards (after-draw)", 5));
        // "Play Money" through "Seat" repeat the ring-game hand-list keys, including "Rake" and
        // "Table".
        _FCDHandsAvailableColumns.Add("Play Money", new Column("Play Money", ColumnType.CheckBox));
        _FCDHandsAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _FCDHandsAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _FCDHandsAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)"));
        _FCDHandsAvailableColumns.Add("Pot", new Column("Pot", true));
        _FCDHandsAvailableColumns.Add("Rake", new Column("Rake"));
        _FCDHandsAvailableColumns.Add("Position", new Column("Position"));
        _FCDHandsAvailableColumns.Add("Table", new Column("Table", "Table name"));
        _FCDHandsAvailableColumns.Add("Hero", new Column("Hero", ColumnType.CheckBox));
        _FCDHandsAvailableColumns.Add("Seat", new Column("Seat"));
        // "Saw" is the only hand-list "Saw" key built with a description.
        _FCDHandsAvailableColumns.Add("Saw", new Column("Saw", "How far you went"));
        _FCDHandsAvailableColumns.Add("SB", new Column("SB", ColumnType.CheckBox, "Small Blind"));
        _FCDHandsAvailableColumns.Add("BB", new Column("BB", ColumnType.CheckBox, "Big Blind"));
        _FCDHandsAvailableColumns.Add("DB", new Column("DB", ColumnType.CheckBox, "Dead Blind"));
        _FCDHandsAvailableColumns.Add("Won", new Column("Won", ColumnType.CheckBox));
        // The draw tables use "PDR", "CPDR" and "CCPD" where the flop tables use "PFR", "CPFR" and
        // "CCPF"; "RFI" and "VP$IP" keep the same key in both.
        _FCDHandsAvailableColumns.Add("PDR", new Column("PDR", ColumnType.CheckBox, "Pre-Draw Raise"));
        _FCDHandsAvailableColumns.Add("RFI", new Column("RFI", ColumnType.CheckBox, "Raise First In"));
        _FCDHandsAvailableColumns.Add("CPDR", new Column("CPDR", ColumnType.CheckBox, "Call Pre-Draw Raise"));
        _FCDHandsAvailableColumns.Add("VP$IP", new Column("VP$IP", ColumnType.CheckBox, "Voluntarily Put $ Into Pot"));
        _FCDHandsAvailableColumns.Add("CCPD", new Column("CCPD", ColumnType.CheckBox, "Cold Call Pre-Draw"));
        // Player counts are split by stage, one key for "pd" and one for "ad", each with a
        // description.
        _FCDHandsAvailableColumns.Add("Players (pd)", new Column("Players (pd)", "Number of players (pre-draw)"));
        _FCDHandsAvailableColumns.Add("Players (ad)", new Column("Players (ad)", "Number of players (after-draw)"));
        // The draw tables use a singular "Action" plus a stage code, e.g. "Action PD", not the
        // plural "Actions PF" form, so the keys differ in more than the suffix.
        _FCDHandsAvailableColumns.Add("Action PD", new Column("Action PD", true));
        _FCDHandsAvailableColumns.Add("Action AD", new Column("Action AD", true));
        // A single "Draw Count" key, flagged true; the Badugi and TD lists instead have one per
        // draw stage.
        _FCDHandsAvailableColumns.Add("Draw Count", new Column("Draw Count", true));
        // "LWPC" here uses the (string, string) overload and is not created as a CheckBox column,
        // unlike the "LWPC" entries in the flop, Badugi and TD hand lists.
        _FCDHandsAvailableColumns.Add("LWPC", new Column("LWPC", "Limp With Previous Caller"));

        // FCD summary table. Its money and per-hand keys repeat the ring-game summary, flags
        // included.
        _FCDSummaryAvailableColumns.Add("Limit", new Column("Limit", true));
        _FCDSummaryAvailableColumns.Add("Hands", new Column("Hands", "Number of hands", true));
        _FCDSummaryAvailableColumns.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _FCDSummaryAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _FCDSummaryAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)", "Money Won (Big Bets)"));
        _FCDSummaryAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)", "Money Won (Big Blinds)"));
        _FCDSummaryAvailableColumns.Add("$/Hand", new Column("$/Hand"));
        _FCDSummaryAvailableColumns.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _FCDSummaryAvailableColumns.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // "PDR (%)" and "VP$IP (%)" are flagged true in the FCD summary; "CPDR (%)" and "CCPD (%)"
        // are not.
        _FCDSummaryAvailableColumns.Add("PDR (%)", new Column("PDR (%)", "Pre-Draw Raise", true));
        _FCDSummaryAvailableColumns.Add("CPDR (%)", new Column("CPDR (%)", "Call Pre-Draw Raise"));
        _FCDSummaryAvailableColumns.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _FCDSummaryAvailableColumns.Add("CCPD (%)", new Column("CCPD (%)", "Cold Call Pre-Draw"));
        // Player counts at the draw and at showdown; "Plyrs/SD (%)" matches the flop-table key,
        // while Badugi and TD use "Plyrs/Showdown (%)".
        _FCDSummaryAvailableColumns.Add("Plyrs/Draw (%)", new Column("Plyrs/Draw (%)", "Number of Players per Draw"));
        _FCDSummaryAvailableColumns.Add("Plyrs/SD (%)", new Column("Plyrs/SD (%)", "Number of Players per Showdown"));
        _FCDSummaryAvailableColumns.Add("Plyrs/Hand", new Column("Plyrs/Hand", "Number of Players per Hand"));

        // A single "Saw Draw (%)" key stands in for the three street "Saw" keys of the flop
        // tables.
        _FCDSummaryAvailableColumns.Add("Saw Draw (%)", new Column("Saw Draw (%)"));
        _FCDSummaryAvailableColumns.Add("WTSD (%)", new Column("WTSD (%)", "Went to Showdown"));

        // AF/AFq are split only by "pd" and "ad"; the overall pair is flagged true.
        _FCDSummaryAvailableColumns.Add("AF", new Column("AF", "Aggression Factor", true));
        _FCDSummaryAvailableColumns.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _FCDSummaryAvailableColumns.Add("AF (pd)", new Column("AF (pd)", "Aggression Factor (pre-draw)"));
        _FCDSummaryAvailableColumns.Add("AFq (pd)", new Column("AFq (pd)", "Aggression Frequency (pre-draw)"));
        _FCDSummaryAvailableColumns.Add("AF (ad)", new Column("AF (ad)", "Aggression Factor (after-draw)"));
        _FCDSummaryAvailableColumns.Add("AFq (ad)", new Column("AFq (ad)", "Aggression Frequency (after-draw)"));

        // "W$WSD (%)" is flagged true here. The showdown key is "W$SD (%)" without "@", so it will
        // not match the "W$@SD (%)" key used by the flop, Badugi and TD tables.
        _FCDSummaryAvailableColumns.Add("W$WSD (%)", new Column("W$WSD (%)", "Won $ When Saw the Draw", true));
        _FCDSummaryAvailableColumns.Add("W$SD (%)", new Column("W$SD (%)", "Won $ at Showdown"));

        // Steal keys are spelled exactly as in the flop-based tables.
        _FCDSummaryAvailableColumns.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _FCDSummaryAvailableColumns.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _FCDSummaryAvailableColumns.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _FCDSummaryAvailableColumns.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _FCDSummaryAvailableColumns.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _FCDSummaryAvailableColumns.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _FCDSummaryAvailableColumns.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _FCDSummaryAvailableColumns.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _FCDSummaryAvailableColumns.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _FCDSummaryAvailableColumns.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _FCDSummaryAvailableColumns.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The per-100 rates are the same three keys and flags as in the ring-game tables.
        _FCDSummaryAvailableColumns.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _FCDSummaryAvailableColumns.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _FCDSummaryAvailableColumns.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));

        // The FCD tables keep only "Contibet (%)", with no description, and have no "Flop Ini",
        // barrel or "Float" keys.
        _FCDSummaryAvailableColumns.Add("Contibet (%)", new Column("Contibet (%)"));

        // 3bet keys split by "pd%" and "ad%" alongside the overall key.
        _FCDSummaryAvailableColumns.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _FCDSummaryAvailableColumns.Add("3bet (pd%)", new Column("3bet (pd%)", "3bet % (pre-draw)"));
        _FCDSummaryAvailableColumns.Add("3bet (ad%)", new Column("3bet (ad%)", "3bet % (after-draw)"));

        // 4bet keys in the same three-key layout.
        _FCDSummaryAvailableColumns.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _FCDSummaryAvailableColumns.Add("4bet (pd%)", new Column("4bet (pd%)", "4bet % (pre-draw)"));
        _FCDSummaryAvailableColumns.Add("4bet (ad%)", new Column("4bet (ad%)", "4bet % (after-draw)"));

        // Donk Bet and Check/Raise have only an overall key each, single-string with no
        // description.
        _FCDSummaryAvailableColumns.Add("Donk Bet (%)", new Column("Donk Bet (%)"));
        _FCDSummaryAvailableColumns.Add("Check/Raise (%)", new Column("Check/Raise (%)"));

        // There is one fold-to-continuation key; the "2nd B", "3rd B" and "Float" fold keys are
        // absent from the FCD tables.
        _FCDSummaryAvailableColumns.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Continuation Bet"));

        // Fold-to-3bet with the overall, "pd%" and "ad%" keys.
        _FCDSummaryAvailableColumns.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _FCDSummaryAvailableColumns.Add("Fold To 3bet (pd%)", new Column("Fold To 3bet (pd%)", "Fold to 3bet (pre-draw)"));
        _FCDSummaryAvailableColumns.Add("Fold To 3bet (ad%)", new Column("Fold To 3bet (ad%)", "Fold to 3bet (after-draw)"));

        // Fold-to-4bet with the same three keys.
        _FCDSummaryAvailableColumns.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _FCDSummaryAvailableColumns.Add("Fold To 4bet (pd%)", new Column("Fold To 4bet (pd%)", "Fold to 4bet (pre-draw)"));
        _FCDSummaryAvailableColumns.Add("Fold To 4bet (ad%)", new Column("Fold To 4bet (ad%)", "Fold to 4bet (after-draw)"));

        // The fold-to-donk and fold-to-check/raise keys close the FCD summary table.
        _FCDSummaryAvailableColumns.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet"));
        _FCDSummaryAvailableColumns.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)"));

        // FCD sessions table. It uses the same five session keys and flags as the ring-game
        // sessions table.
        _FCDSessionsAvailableColumns.Add("Limit(s)", new Column("Limit(s)", true));
        _FCDSessionsAvailableColumns.Add("Table(s)", new Column("Table(s)", true));
        _FCDSessionsAvailableColumns.Add("Start", new Column("Start", "Session start", true));
        _FCDSessionsAvailableColumns.Add("End", new Column("End", "Session end"));
        _FCDSessionsAvailableColumns.Add("Length", new Column("Length", "Session length (minutes)", true));
        // The FCD sessions table's "Hands", win and money keys, as in the FCD summary.
        _FCDSessionsAvailableColumns.Add("Hands", new Column("Hands", "Number of hands", true));
        _FCDSessionsAvailableColumns.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _FCDSessionsAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _FCDSessionsAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)", "Money Won (Big Bets)"));
        _FCDSessionsAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)", "Money Won (Big Blinds)"));
        _FCDSessionsAvailableColumns.Add("$/Hand", new Column("$/Hand"));
        _FCDSessionsAvailableColumns.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _FCDSessionsAvailableColumns.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // Unlike the FCD summary, none of these four keys is flagged true here, so the flag for
        // "PDR (%)" or "VP$IP (%)" depends on which FCD table is used.
        _FCDSessionsAvailableColumns.Add("PDR (%)", new Column("PDR (%)", "Pre-Draw Raise"));
        _FCDSessionsAvailableColumns.Add("CPDR (%)", new Column("CPDR (%)", "Call Pre-Draw Raise"));
        _FCDSessionsAvailableColumns.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot"));
        _FCDSessionsAvailableColumns.Add("CCPD (%)", new Column("CCPD (%)", "Cold Call Pre-Draw"));
        // The same three player-count keys as in the FCD summary, added with "Plyrs/Hand" first
        // instead of last.
        _FCDSessionsAvailableColumns.Add("Plyrs/Hand", new Column("Plyrs/Hand", "Number of Players per Hand"));
        _FCDSessionsAvailableColumns.Add("Plyrs/Draw (%)", new Column("Plyrs/Draw (%)", "Number of Players per Draw"));
        _FCDSessionsAvailableColumns.Add("Plyrs/SD (%)", new Column("Plyrs/SD (%)", "Number of Players per Showdown"));

        // "Saw Draw (%)" and "WTSD (%)" for the FCD sessions table.
        _FCDSessionsAvailableColumns.Add("Saw Draw (%)", new Column("Saw Draw (%)"));
        _FCDSessionsAvailableColumns.Add("WTSD (%)", new Column("WTSD (%)", "Went To Showdown"));

        // The overall AF and AFq are flagged true here.
        _FCDSessionsAvailableColumns.Add("AF", new Column("AF", "Aggression Factor", true));
        _FCDSessionsAvailableColumns.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _FCDSessionsAvailableColumns.Add("AF (pd)", new Column("AF (pd)", "Aggression Factor (pre-draw)"));
        _FCDSessionsAvailableColumns.Add("AFq (pd)", new Column("AFq (pd)", "Aggression Frequency (pre-draw)"));
        _FCDSessionsAvailableColumns.Add("AF (ad)", new Column("AF (ad)", "Aggression Factor (after-draw)"));
        _FCDSessionsAvailableColumns.Add("AFq (ad)", new Column("AFq (ad)", "Aggression Frequency (after-draw)"));

        // Neither "W$WSD (%)" nor "W$SD (%)" is flagged here, unlike "W$WSD (%)" in the FCD
        // summary.
        _FCDSessionsAvailableColumns.Add("W$WSD (%)", new Column("W$WSD (%)", "Won $ When Saw the Draw"));
        _FCDSessionsAvailableColumns.Add("W$SD (%)", new Column("W$SD (%)", "Won $ at Showdwon"));

        // The FCD sessions table's steal keys.
        _FCDSessionsAvailableColumns.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _FCDSessionsAvailableColumns.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _FCDSessionsAvailableColumns.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _FCDSessionsAvailableColumns.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _FCDSessionsAvailableColumns.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _FCDSessionsAvailableColumns.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _FCDSessionsAvailableColumns.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _FCDSessionsAvailableColumns.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _FCDSessionsAvailableColumns.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _FCDSessionsAvailableColumns.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _FCDSessionsAvailableColumns.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The FCD sessions table's per-100 rates.
        _FCDSessionsAvailableColumns.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _FCDSessionsAvailableColumns.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _FCDSessionsAvailableColumns.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));

        // "Contibet (%)" as the only continuation key.
        _FCDSessionsAvailableColumns.Add("Contibet (%)", new Column("Contibet (%)"));

        // 3bet keys by draw stage.
        _FCDSessionsAvailableColumns.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _FCDSessionsAvailableColumns.Add("3bet (pd%)", new Column("3bet (pd%)", "3bet % (pre-draw)"));
        _FCDSessionsAvailableColumns.Add("3bet (ad%)", new Column("3bet (ad%)", "3bet % (after-draw)"));

        // 4bet keys by draw stage.
        _FCDSessionsAvailableColumns.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _FCDSessionsAvailableColumns.Add("4bet (pd%)", new Column("4bet (pd%)", "4bet % (pre-draw)"));
        _FCDSessionsAvailableColumns.Add("4bet (ad%)", new Column("4bet (ad%)", "4bet % (after-draw)"));

        // Overall-only "Donk Bet (%)" and "Check/Raise (%)".
        _FCDSessionsAvailableColumns.Add("Donk Bet (%)", new Column("Donk Bet (%)"));
        _FCDSessionsAvailableColumns.Add("Check/Raise (%)", new Column("Check/Raise (%)"));

        // The only fold-to-continuation key in the FCD sessions table.
        _FCDSessionsAvailableColumns.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Continuation Bet"));

        // Fold-to-3bet by draw stage.
        _FCDSessionsAvailableColumns.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _FCDSessionsAvailableColumns.Add("Fold To 3bet (pd%)", new Column("Fold To 3bet (pd%)", "Fold to 3bet (pre-draw)"));
        _FCDSessionsAvailableColumns.Add("Fold To 3bet (ad%)", new Column("Fold To 3bet (ad%)", "Fold to 3bet (after-draw)"));

        // Fold-to-4bet by draw stage.
        _FCDSessionsAvailableColumns.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _FCDSessionsAvailableColumns.Add("Fold To 4bet (pd%)", new Column("Fold To 4bet (pd%)", "Fold to 4bet (pre-draw)"));
        _FCDSessionsAvailableColumns.Add("Fold To 4bet (ad%)", new Column("Fold To 4bet (ad%)", "Fold to 4bet (after-draw)"));

        // These two keys close the FCD sessions table.
        _FCDSessionsAvailableColumns.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet"));
        _FCDSessionsAvailableColumns.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)"));

        // FCD starting-hands table, keyed first by "Hand" with true. "Hand" and "Hands" again
        // coexist as distinct keys.
        _FCDStartingHandsAvailableColumns.Add("Hand", new Column("Hand", true));
        _FCDStartingHandsAvailableColumns.Add("Hands", new Column("Hands", "Number of hands", true));
        _FCDStartingHandsAvailableColumns.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _FCDStartingHandsAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _FCDStartingHandsAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)", "Money Won (Big Bets)"));
        _FCDStartingHandsAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)", "Money Won (Big Blinds)"));
        // "$/Hand" is flagged true only in this table; everywhere else it is a single-string
        // column.
        _FCDStartingHandsAvailableColumns.Add("$/Hand", new Column("$/Hand", true));
        _FCDStartingHandsAvailableColumns.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _FCDStartingHandsAvailableColumns.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // Here "PDR (%)", "CPDR (%)" and "VP$IP (%)" are all flagged true; "CCPD (%)" is not.
        _FCDStartingHandsAvailableColumns.Add("PDR (%)", new Column("PDR (%)", "Pre-Draw Raise", true));
        _FCDStartingHandsAvailableColumns.Add("CPDR (%)", new Column("CPDR (%)", "Call Pre-Draw Raise", true));
        _FCDStartingHandsAvailableColumns.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _FCDStartingHandsAvailableColumns.Add("CCPD (%)", new Column("CCPD (%)", "Cold Call Pre-Draw"));

        // "Saw Draw (%)" uses the (string, bool) overload with true and no description. No
        // "Plyrs/..." keys follow, unlike the other FCD tables.
        _FCDStartingHandsAvailableColumns.Add("Saw Draw (%)", new Column("Saw Draw (%)", true));
        _FCDStartingHandsAvailableColumns.Add("WTSD (%)", new Column("WTSD (%)", "Went To Showdown"));

        // In this table the overall "AF" and "AFq" have no flag, the reverse of the FCD summary,
        // sessions and positions tables.
        _FCDStartingHandsAvailableColumns.Add("AF", new Column("AF", "Aggression Factor"));
        _FCDStartingHandsAvailableColumns.Add("AFq", new Column("AFq", "Aggression Frequency"));
        _FCDStartingHandsAvailableColumns.Add("AF (pd)", new Column("AF (pd)", "Aggression Factor (pre-draw)"));
        _FCDStartingHandsAvailableColumns.Add("AFq (pd)", new Column("AFq (pd)", "Aggression Frequency (pre-draw)"));
        _FCDStartingHandsAvailableColumns.Add("AF (ad)", new Column("AF (ad)", "Aggression Factor (after-draw)"));
        _FCDStartingHandsAvailableColumns.Add("AFq (ad)", new Column("AFq (ad)", "Aggression Frequency (after-draw)"));

        // The FCD starting-hands table's win-at-draw and showdown keys, unflagged.
        _FCDStartingHandsAvailableColumns.Add("W$WSD (%)", new Column("W$WSD (%)", "Won $ When Saw the Draw"));
        _FCDStartingHandsAvailableColumns.Add("W$SD (%)", new Column("W$SD (%)", "Won $ at Showdwon"));

        // The FCD starting-hands table's steal keys.
        _FCDStartingHandsAvailableColumns.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _FCDStartingHandsAvailableColumns.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _FCDStartingHandsAvailableColumns.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _FCDStartingHandsAvailableColumns.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _FCDStartingHandsAvailableColumns.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _FCDStartingHandsAvailableColumns.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _FCDStartingHandsAvailableColumns.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _FCDStartingHandsAvailableColumns.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _FCDStartingHandsAvailableColumns.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _FCDStartingHandsAvailableColumns.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _FCDStartingHandsAvailableColumns.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The FCD starting-hands table's per-100 rates.
        _FCDStartingHandsAvailableColumns.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _FCDStartingHandsAvailableColumns.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _FCDStartingHandsAvailableColumns.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));

        // The only continuation key in the FCD starting-hands table.
        _FCDStartingHandsAvailableColumns.Add("Contibet (%)", new Column("Contibet (%)"));

        // 3bet keys by draw stage.
        _FCDStartingHandsAvailableColumns.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _FCDStartingHandsAvailableColumns.Add("3bet (pd%)", new Column("3bet (pd%)", "3bet % (pre-draw)"));
        _FCDStartingHandsAvailableColumns.Add("3bet (ad%)", new Column("3bet (ad%)", "3bet % (after-draw)"));

        // 4bet keys by draw stage.
        _FCDStartingHandsAvailableColumns.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _FCDStartingHandsAvailableColumns.Add("4bet (pd%)", new Column("4bet (pd%)", "4bet % (pre-draw)"));
        _FCDStartingHandsAvailableColumns.Add("4bet (ad%)", new Column("4bet (ad%)", "4bet % (after-draw)"));

        // Overall-only Donk Bet and Check/Raise keys.
        _FCDStartingHandsAvailableColumns.Add("Donk Bet (%)", new Column("Donk Bet (%)"));
        _FCDStartingHandsAvailableColumns.Add("Check/Raise (%)", new Column("Check/Raise (%)"));

        // The single fold-to-continuation key.
        _FCDStartingHandsAvailableColumns.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Continuation Bet"));

        // Fold-to-3bet by draw stage.
        _FCDStartingHandsAvailableColumns.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _FCDStartingHandsAvailableColumns.Add("Fold To 3bet (pd%)", new Column("Fold To 3bet (pd%)", "Fold to 3bet (pre-draw)"));
        _FCDStartingHandsAvailableColumns.Add("Fold To 3bet (ad%)", new Column("Fold To 3bet (ad%)", "Fold to 3bet (after-draw)"));

        // Fold-to-4bet by draw stage.
        _FCDStartingHandsAvailableColumns.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _FCDStartingHandsAvailableColumns.Add("Fold To 4bet (pd%)", new Column("Fold To 4bet (pd%)", "Fold to 4bet (pre-draw)"));
        _FCDStartingHandsAvailableColumns.Add("Fold To 4bet (ad%)", new Column("Fold To 4bet (ad%)", "Fold to 4bet (after-draw)"));

        // These two keys close the FCD starting-hands table.
        _FCDStartingHandsAvailableColumns.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet"));
        _FCDStartingHandsAvailableColumns.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)"));

        // FCD positions table with "Position" as its flagged lead key; the rest follows the FCD
        // sessions layout.
        _FCDPositionsAvailableColumns.Add("Position", new Column("Position", true));
        _FCDPositionsAvailableColumns.Add("Hands", new Column("Hands", "Number of hands", true));
        _FCDPositionsAvailableColumns.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _FCDPositionsAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _FCDPositionsAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)", "Money Won (Big Bets)"));
        _FCDPositionsAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)", "Money Won (Big Blinds)"));
        _FCDPositionsAvailableColumns.Add("$/Hand", new Column("$/Hand"));
        _FCDPositionsAvailableColumns.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _FCDPositionsAvailableColumns.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // As in FCD sessions, none of these four pre-draw keys is flagged.
        _FCDPositionsAvailableColumns.Add("PDR (%)", new Column("PDR (%)", "Pre-Draw Raise"));
        _FCDPositionsAvailableColumns.Add("CPDR (%)", new Column("CPDR (%)", "Call Pre-Draw Raise"));
        _FCDPositionsAvailableColumns.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot"));
        _FCDPositionsAvailableColumns.Add("CCPD (%)", new Column("CCPD (%)", "Cold Call Pre-Draw"));
        // Player-count keys in the sessions order, with "Plyrs/Hand" first.
        _FCDPositionsAvailableColumns.Add("Plyrs/Hand", new Column("Plyrs/Hand", "Number of Players per Hand"));
        _FCDPositionsAvailableColumns.Add("Plyrs/Draw (%)", new Column("Plyrs/Draw (%)", "Number of Players per Draw"));
        _FCDPositionsAvailableColumns.Add("Plyrs/SD (%)", new Column("Plyrs/SD (%)", "Number of Players per Showdown"));

        // The FCD positions table's "Saw Draw (%)" and "WTSD (%)".
        _FCDPositionsAvailableColumns.Add("Saw Draw (%)", new Column("Saw Draw (%)"));
        _FCDPositionsAvailableColumns.Add("WTSD (%)", new Column("WTSD (%)", "Went To Showdown"));

        // The overall AF and AFq are flagged true in the FCD positions table.
        _FCDPositionsAvailableColumns.Add("AF", new Column("AF", "Aggression Factor", true));
        _FCDPositionsAvailableColumns.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _FCDPositionsAvailableColumns.Add("AF (pd)", new Column("AF (pd)", "Aggression Factor (pre-draw)"));
        _FCDPositionsAvailableColumns.Add("AFq (pd)", new Column("AFq (pd)", "Aggression Frequency (pre-draw)"));
        _FCDPositionsAvailableColumns.Add("AF (ad)", new Column("AF (ad)", "Aggression Factor (after-draw)"));
        _FCDPositionsAvailableColumns.Add("AFq (ad)", new Column("AFq (ad)", "Aggression Frequency (after-draw)"));

        // Unflagged win-at-draw and showdown keys.
        _FCDPositionsAvailableColumns.Add("W$WSD (%)", new Column("W$WSD (%)", "Won $ When Saw the Draw"));
        _FCDPositionsAvailableColumns.Add("W$SD (%)", new Column("W$SD (%)", "Won $ at Showdwon"));

        // The FCD positions table's steal keys.
        _FCDPositionsAvailableColumns.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _FCDPositionsAvailableColumns.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _FCDPositionsAvailableColumns.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _FCDPositionsAvailableColumns.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _FCDPositionsAvailableColumns.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _FCDPositionsAvailableColumns.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _FCDPositionsAvailableColumns.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _FCDPositionsAvailableColumns.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _FCDPositionsAvailableColumns.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _FCDPositionsAvailableColumns.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _FCDPositionsAvailableColumns.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The FCD positions table's per-100 rates.
        _FCDPositionsAvailableColumns.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _FCDPositionsAvailableColumns.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _FCDPositionsAvailableColumns.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));

        // The only continuation key in the FCD positions table.
        _FCDPositionsAvailableColumns.Add("Contibet (%)", new Column("Contibet (%)"));

        // 3bet keys by draw stage.
        _FCDPositionsAvailableColumns.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _FCDPositionsAvailableColumns.Add("3bet (pd%)", new Column("3bet (pd%)", "3bet % (pre-draw)"));
        _FCDPositionsAvailableColumns.Add("3bet (ad%)", new Column("3bet (ad%)", "3bet % (after-draw)"));

        // 4bet keys by draw stage.
        _FCDPositionsAvailableColumns.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _FCDPositionsAvailableColumns.Add("4bet (pd%)", new Column("4bet (pd%)", "4bet % (pre-draw)"));
        _FCDPositionsAvailableColumns.Add("4bet (ad%)", new Column("4bet (ad%)", "4bet % (after-draw)"));

        // Overall-only Donk Bet and Check/Raise keys.
        _FCDPositionsAvailableColumns.Add("Donk Bet (%)", new Column("Donk Bet (%)"));
        _FCDPositionsAvailableColumns.Add("Check/Raise (%)", new Column("Check/Raise (%)"));

        // The single fold-to-continuation key.
        _FCDPositionsAvailableColumns.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Continuation Bet"));

        // Fold-to-3bet by draw stage.
        _FCDPositionsAvailableColumns.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _FCDPositionsAvailableColumns.Add("Fold To 3bet (pd%)", new Column("Fold To 3bet (pd%)", "Fold to 3bet (pre-draw)"));
        _FCDPositionsAvailableColumns.Add("Fold To 3bet (ad%)", new Column("Fold To 3bet (ad%)", "Fold to 3bet (after-draw)"));

        // Fold-to-4bet by draw stage.
        _FCDPositionsAvailableColumns.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _FCDPositionsAvailableColumns.Add("Fold To 4bet (pd%)", new Column("Fold To 4bet (pd%)", "Fold to 4bet (pre-draw)"));
        _FCDPositionsAvailableColumns.Add("Fold To 4bet (ad%)", new Column("Fold To 4bet (ad%)", "Fold to 4bet (after-draw)"));

        // These two keys close the FCD positions table.
        _FCDPositionsAvailableColumns.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet"));
        _FCDPositionsAvailableColumns.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)"));

        // Badugi summary table. Its first keys repeat the ring-game summary, but both "Money Won
        // (BB)" and "Money Won (bb)" here are single-string entries without descriptions.
        _BadugiSummaryAvailableColumns.Add("Limit", new Column("Limit", true));
        _BadugiSummaryAvailableColumns.Add("Hands", new Column("Hands", "Number of hands", true));
        _BadugiSummaryAvailableColumns.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _BadugiSummaryAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _BadugiSummaryAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _BadugiSummaryAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)"));
        _BadugiSummaryAvailableColumns.Add("$/Hand", new Column("$/Hand"));
        _BadugiSummaryAvailableColumns.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _BadugiSummaryAvailableColumns.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // "PDR (%)" and "VP$IP (%)" are flagged true, as in the FCD summary.
        _BadugiSummaryAvailableColumns.Add("PDR (%)", new Column("PDR (%)", "Pre-Draw Raise", true));
        _BadugiSummaryAvailableColumns.Add("CPDR (%)", new Column("CPDR (%)", "Call Pre-Draw Raise"));
        _BadugiSummaryAvailableColumns.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _BadugiSummaryAvailableColumns.Add("CCPD (%)", new Column("CCPD (%)", "Cold Call Pre-Draw"));
        // Player counts are given per draw stage and at showdown. The showdown key is spelled
        // "Plyrs/Showdown (%)", not "Plyrs/SD (%)", and none of these five keys has a description.
        _BadugiSummaryAvailableColumns.Add("Plyrs/1st Draw (%)", new Column("Plyrs/1st Draw (%)"));
        _BadugiSummaryAvailableColumns.Add("Plyrs/2nd Draw (%)", new Column("Plyrs/2nd Draw (%)"));
        _BadugiSummaryAvailableColumns.Add("Plyrs/3rd Draw (%)", new Column("Plyrs/3rd Draw (%)"));
        _BadugiSummaryAvailableColumns.Add("Plyrs/Showdown (%)", new Column("Plyrs/Showdown (%)"));
        _BadugiSummaryAvailableColumns.Add("Plyrs/Hand", new Column("Plyrs/Hand"));

        // Only the first draw has a "Saw" key; there are no "Saw 2nd Draw" or "Saw 3rd Draw" keys.
        _BadugiSummaryAvailableColumns.Add("Saw 1st Draw (%)", new Column("Saw 1st Draw (%)"));
        _BadugiSummaryAvailableColumns.Add("WTSD (%)", new Column("WTSD (%)", "Went to Showdwon"));

        // AF/AFq split over four stages, "pd", "1d", "2d" and "3d"; only the overall pair is
        // flagged true.
        _BadugiSummaryAvailableColumns.Add("AF", new Column("AF", "Aggression Factor", true));
        _BadugiSummaryAvailableColumns.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _BadugiSummaryAvailableColumns.Add("AF (pd)", new Column("AF (pd)", "Aggression Factor (pre-draw)"));
        _BadugiSummaryAvailableColumns.Add("AFq (pd)", new Column("AFq (pd)", "Aggression Frequency (pre-draw)"));
        _BadugiSummaryAvailableColumns.Add("AF (1d)", new Column("AF (1d)", "Aggression Factor (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("AFq (1d)", new Column("AFq (1d)", "Aggression Frequency (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("AF (2d)", new Column("AF (2d)", "Aggression Factor (2nd-draw)"));
        _BadugiSummaryAvailableColumns.Add("AFq (2d)", new Column("AFq (2d)", "Aggression Frequency (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("AF (3d)", new Column("AF (3d)", "Aggression Factor (3rd-draw)"));
        _BadugiSummaryAvailableColumns.Add("AFq (3d)", new Column("AFq (3d)", "Aggression Frequency (3rd draw)"));

        // "W$WS1D (%)" is flagged true; the showdown key returns to the "W$@SD (%)" spelling of
        // the flop tables.
        _BadugiSummaryAvailableColumns.Add("W$WS1D (%)", new Column("W$WS1D (%)", "Won $ When Saw the 1st Draw", true));
        _BadugiSummaryAvailableColumns.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // The Badugi summary's steal keys.
        _BadugiSummaryAvailableColumns.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _BadugiSummaryAvailableColumns.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _BadugiSummaryAvailableColumns.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _BadugiSummaryAvailableColumns.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _BadugiSummaryAvailableColumns.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _BadugiSummaryAvailableColumns.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _BadugiSummaryAvailableColumns.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _BadugiSummaryAvailableColumns.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _BadugiSummaryAvailableColumns.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _BadugiSummaryAvailableColumns.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _BadugiSummaryAvailableColumns.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The Badugi summary's per-100 rates.
        _BadugiSummaryAvailableColumns.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _BadugiSummaryAvailableColumns.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _BadugiSummaryAvailableColumns.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));

        // Badugi uses "1st Draw Ini (%)" where the flop tables use "Flop Ini (%)". The "Contibet
        // (%)", "2nd Barrel (%)", "3rd Barrel (%)" and "Float (%)" keys keep the flop-table
        // spelling.
        _BadugiSummaryAvailableColumns.Add("1st Draw Ini (%)", new Column("1st Draw Ini (%)", "See the 1st Draw with initiative (%)"));
        _BadugiSummaryAvailableColumns.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (1st draw%)"));
        _BadugiSummaryAvailableColumns.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (2nd draw%)"));
        _BadugiSummaryAvailableColumns.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (3rd draw%)"));
        _BadugiSummaryAvailableColumns.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // 3bet keys: overall plus "pd%", "1d%", "2d%" and "3d%".
        _BadugiSummaryAvailableColumns.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _BadugiSummaryAvailableColumns.Add("3bet (pd%)", new Column("3bet (pd%)", "3bet % (pre-draw)"));
        _BadugiSummaryAvailableColumns.Add("3bet (1d%)", new Column("3bet (1d%)", "3bet % (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("3bet (2d%)", new Column("3bet (2d%)", "3bet % (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("3bet (3d%)", new Column("3bet (3d%)", "3bet % (3rd draw)"));

        // 4bet keys in the same five-key layout.
        _BadugiSummaryAvailableColumns.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _BadugiSummaryAvailableColumns.Add("4bet (pd%)", new Column("4bet (pd%)", "4bet % (pre-draw)"));
        _BadugiSummaryAvailableColumns.Add("4bet (1d%)", new Column("4bet (1d%)", "4bet % (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("4bet (2d%)", new Column("4bet (2d%)", "4bet % (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("4bet (3d%)", new Column("4bet (3d%)", "4bet % (3rd draw)"));

        // Donk Bet has no "pd%" key, only overall and the three draw stages, mirroring the missing
        // pre-flop key in the flop tables.
        _BadugiSummaryAvailableColumns.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _BadugiSummaryAvailableColumns.Add("Donk Bet (1d%)", new Column("Donk Bet (1d%)", "Donk Bet (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("Donk Bet (2d%)", new Column("Donk Bet (2d%)", "Donk Bet (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("Donk Bet (3d%)", new Column("Donk Bet (3d%)", "Donk Bet (3rd draw)"));

        // Check/Raise in the same four-key layout as Donk Bet.
        _BadugiSummaryAvailableColumns.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _BadugiSummaryAvailableColumns.Add("Check/Raise (1d%)", new Column("Check/Raise (1d%)", "Check/Raise (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("Check/Raise (2d%)", new Column("Check/Raise (2d%)", "Check/Raise (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("Check/Raise (3d%)", new Column("Check/Raise (3d%)", "Check/Raise (3rd draw)"));

        // The fold-to-continuation and float keys keep the exact flop-table spelling, so the same
        // key text appears in both families of tables.
        _BadugiSummaryAvailableColumns.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _BadugiSummaryAvailableColumns.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _BadugiSummaryAvailableColumns.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _BadugiSummaryAvailableColumns.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // Fold-to-3bet with the overall and four stage keys.
        _BadugiSummaryAvailableColumns.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _BadugiSummaryAvailableColumns.Add("Fold To 3bet (pd%)", new Column("Fold To 3bet (pd%)", "Fold to 3bet (pre-draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To 3bet (1d%)", new Column("Fold To 3bet (1d%)", "Fold to 3bet (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To 3bet (2d%)", new Column("Fold To 3bet (2d%)", "Fold to 3bet (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To 3bet (3d%)", new Column("Fold To 3bet (3d%)", "Fold to 3bet (3rd draw)"));

        // Fold-to-4bet with the overall and four stage keys.
        _BadugiSummaryAvailableColumns.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _BadugiSummaryAvailableColumns.Add("Fold To 4bet (pd%)", new Column("Fold To 4bet (pd%)", "Fold to 4bet (pre-draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To 4bet (1d%)", new Column("Fold To 4bet (1d%)", "Fold to 4bet (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To 4bet (2d%)", new Column("Fold To 4bet (2d%)", "Fold to 4bet (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To 4bet (3d%)", new Column("Fold To 4bet (3d%)", "Fold to 4bet (3rd draw)"));

        // Fold-to-donk with overall and three draw-stage keys.
        _BadugiSummaryAvailableColumns.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _BadugiSummaryAvailableColumns.Add("Fold To Donk (1d%)", new Column("Fold To Donk (1d%)", "Fold to Donk Bet (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To Donk (2d%)", new Column("Fold To Donk (2d%)", "Fold to Donk Bet (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To Donk (3d%)", new Column("Fold To Donk (3d%)", "Fold to Donk Bet (3rd draw)"));

        // These fold-to-check/raise keys close the Badugi summary table.
        _BadugiSummaryAvailableColumns.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _BadugiSummaryAvailableColumns.Add("Fold To Check/Raise (1d%)", new Column("Fold To Check/Raise (1d%)", "Fold to Check/Raise (1st draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To Check/Raise (2d%)", new Column("Fold To Check/Raise (2d%)", "Fold to Check/Raise (2nd draw)"));
        _BadugiSummaryAvailableColumns.Add("Fold To Check/Raise (3d%)", new Column("Fold To Check/Raise (3d%)", "Fold to Check/Raise (3rd draw)"));

        // Badugi sessions table: the same five session keys as the ring-game and FCD sessions
        // tables.
        _BadugiSessionsAvailableColumns.Add("Limit(s)", new Column("Limit(s)", true));
        _BadugiSessionsAvailableColumns.Add("Table(s)", new Column("Table(s)", true));
        _BadugiSessionsAvailableColumns.Add("Start", new Column("Start", "Session start", true));
        _BadugiSessionsAvailableColumns.Add("End", new Column("End", "Session end"));
        _BadugiSessionsAvailableColumns.Add("Length", new Column("Length", "Session length (minutes)", true));
        // The Badugi sessions table's "Hands", win and money keys; the "(BB)" and "(bb)" money
        // keys have no descriptions.
        _BadugiSessionsAvailableColumns.Add("Hands", new Column("Hands", "Number of hands", true));
        _BadugiSessionsAvailableColumns.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _BadugiSessionsAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _BadugiSessionsAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _BadugiSessionsAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)"));
        _BadugiSessionsAvailableColumns.Add("$/Hand", new Column("$/Hand"));
        _BadugiSessionsAvailableColumns.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _BadugiSessionsAvailableColumns.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // In sessions only "VP$IP (%)" is flagged among these four keys; the Badugi summary also
        // flags "PDR (%)".
        _BadugiSessionsAvailableColumns.Add("PDR (%)", new Column("PDR (%)", "Pre-Draw Raise"));
        _BadugiSessionsAvailableColumns.Add("CPDR (%)", new Column("CPDR (%)", "Call Pre-Draw Raise"));
        _BadugiSessionsAvailableColumns.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _BadugiSessionsAvailableColumns.Add("CCPD (%)", new Column("CCPD (%)", "Cold Call Pre-Draw"));
        // The Badugi sessions table's player counts per stage and at showdown.
        _BadugiSessionsAvailableColumns.Add("Plyrs/1st Draw (%)", new Column("Plyrs/1st Draw (%)"));
        _BadugiSessionsAvailableColumns.Add("Plyrs/2nd Draw (%)", new Column("Plyrs/2nd Draw (%)"));
        _BadugiSessionsAvailableColumns.Add("Plyrs/3rd Draw (%)", new Column("Plyrs/3rd Draw (%)"));
        _BadugiSessionsAvailableColumns.Add("Plyrs/Showdown (%)", new Column("Plyrs/Showdown (%)"));
        _BadugiSessionsAvailableColumns.Add("Plyrs/Hand", new Column("Plyrs/Hand"));

        // The Badugi sessions table's first-draw "Saw" key and "WTSD (%)".
        _BadugiSessionsAvailableColumns.Add("Saw 1st Draw (%)", new Column("Saw 1st Draw (%)"));
        _BadugiSessionsAvailableColumns.Add("WTSD (%)", new Column("WTSD (%)", "Went To Showdown"));

        // Four-stage AF/AFq pairs with the overall pair flagged.
        _BadugiSessionsAvailableColumns.Add("AF", new Column("AF", "Aggression Factor", true));
        _BadugiSessionsAvailableColumns.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _BadugiSessionsAvailableColumns.Add("AF (pd)", new Column("AF (pd)", "Aggression Factor (pre-draw)"));
        _BadugiSessionsAvailableColumns.Add("AFq (pd)", new Column("AFq (pd)", "Aggression Frequency (pre-draw)"));
        _BadugiSessionsAvailableColumns.Add("AF (1d)", new Column("AF (1d)", "Aggression Factor (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("AFq (1d)", new Column("AFq (1d)", "Aggression Frequency (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("AF (2d)", new Column("AF (2d)", "Aggression Factor (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("AFq (2d)", new Column("AFq (2d)", "Aggression Frequency (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("AF (3d)", new Column("AF (3d)", "Aggression Factor (3rd draw)"));
        _BadugiSessionsAvailableColumns.Add("AFq (3d)", new Column("AFq (3d)", "Aggression Frequency (3rd draw)"));

        // "W$WS1D (%)" has no flag here, unlike in the Badugi summary.
        _BadugiSessionsAvailableColumns.Add("W$WS1D (%)", new Column("W$WS1D (%)", "Won $ When Saw the 1st Draw"));
        _BadugiSessionsAvailableColumns.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // The Badugi sessions table's steal keys.
        _BadugiSessionsAvailableColumns.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _BadugiSessionsAvailableColumns.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _BadugiSessionsAvailableColumns.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _BadugiSessionsAvailableColumns.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _BadugiSessionsAvailableColumns.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _BadugiSessionsAvailableColumns.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _BadugiSessionsAvailableColumns.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _BadugiSessionsAvailableColumns.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _BadugiSessionsAvailableColumns.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _BadugiSessionsAvailableColumns.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _BadugiSessionsAvailableColumns.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // "LWPC (%)" is present in the Badugi and TD sessions tables only; none of the summary,
        // positions or starting-hands tables carries it.
        _BadugiSessionsAvailableColumns.Add("LWPC (%)", new Column("LWPC (%)", "Limp With Previous Caller"));

        // The Badugi sessions table's per-100 rates.
        _BadugiSessionsAvailableColumns.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _BadugiSessionsAvailableColumns.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _BadugiSessionsAvailableColumns.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));

        // The Badugi sessions table's first-draw initiative, continuation and float keys.
        _BadugiSessionsAvailableColumns.Add("1st Draw Ini (%)", new Column("1st Draw Ini (%)", "See the 1st Draw with initiative (%)"));
        _BadugiSessionsAvailableColumns.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (1st draw%)"));
        _BadugiSessionsAvailableColumns.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (2nd draw%)"));
        _BadugiSessionsAvailableColumns.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (3rd draw%)"));
        _BadugiSessionsAvailableColumns.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // 3bet keys by stage.
        _BadugiSessionsAvailableColumns.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _BadugiSessionsAvailableColumns.Add("3bet (pd%)", new Column("3bet (pd%)", "3bet % (pre-draw)"));
        _BadugiSessionsAvailableColumns.Add("3bet (1d%)", new Column("3bet (1d%)", "3bet % (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("3bet (2d%)", new Column("3bet (2d%)", "3bet % (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("3bet (3d%)", new Column("3bet (3d%)", "3bet % (3rd draw)"));

        // 4bet keys by stage.
        _BadugiSessionsAvailableColumns.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _BadugiSessionsAvailableColumns.Add("4bet (pd%)", new Column("4bet (pd%)", "4bet % (pre-draw)"));
        _BadugiSessionsAvailableColumns.Add("4bet (1d%)", new Column("4bet (1d%)", "4bet % (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("4bet (2d%)", new Column("4bet (2d%)", "4bet % (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("4bet (3d%)", new Column("4bet (3d%)", "4bet % (3rd draw)"));

        // Donk Bet keys without a "pd%" variant.
        _BadugiSessionsAvailableColumns.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _BadugiSessionsAvailableColumns.Add("Donk Bet (1d%)", new Column("Donk Bet (1d%)", "Donk Bet (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("Donk Bet (2d%)", new Column("Donk Bet (2d%)", "Donk Bet (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("Donk Bet (3d%)", new Column("Donk Bet (3d%)", "Donk Bet (3rd draw)"));

        // Check/Raise keys without a "pd%" variant.
        _BadugiSessionsAvailableColumns.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _BadugiSessionsAvailableColumns.Add("Check/Raise (1d%)", new Column("Check/Raise (1d%)", "Check/Raise (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("Check/Raise (2d%)", new Column("Check/Raise (2d%)", "Check/Raise (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("Check/Raise (3d%)", new Column("Check/Raise (3d%)", "Check/Raise (3rd draw)"));

        // The Badugi sessions table's fold-to-continuation and fold-to-float keys.
        _BadugiSessionsAvailableColumns.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _BadugiSessionsAvailableColumns.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _BadugiSessionsAvailableColumns.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _BadugiSessionsAvailableColumns.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // Fold-to-3bet by stage.
        _BadugiSessionsAvailableColumns.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _BadugiSessionsAvailableColumns.Add("Fold To 3bet (pd%)", new Column("Fold To 3bet (pd%)", "Fold to 3bet (pre-draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To 3bet (1d%)", new Column("Fold To 3bet (1d%)", "Fold to 3bet (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To 3bet (2d%)", new Column("Fold To 3bet (2d%)", "Fold to 3bet (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To 3bet (3d%)", new Column("Fold To 3bet (3d%)", "Fold to 3bet (3rd draw)"));

        // Fold-to-4bet by stage.
        _BadugiSessionsAvailableColumns.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _BadugiSessionsAvailableColumns.Add("Fold To 4bet (pd%)", new Column("Fold To 4bet (pd%)", "Fold to 4bet (pre-draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To 4bet (1d%)", new Column("Fold To 4bet (1d%)", "Fold to 4bet (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To 4bet (2d%)", new Column("Fold To 4bet (2d%)", "Fold to 4bet (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To 4bet (3d%)", new Column("Fold To 4bet (3d%)", "Fold to 4bet (3rd draw)"));

        // Fold-to-donk by draw stage.
        _BadugiSessionsAvailableColumns.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _BadugiSessionsAvailableColumns.Add("Fold To Donk (1d%)", new Column("Fold To Donk (1d%)", "Fold to Donk Bet (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To Donk (2d%)", new Column("Fold To Donk (2d%)", "Fold to Donk Bet (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To Donk (3d%)", new Column("Fold To Donk (3d%)", "Fold to Donk Bet (3rd draw)"));

        // These fold-to-check/raise keys close the Badugi sessions table.
        _BadugiSessionsAvailableColumns.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _BadugiSessionsAvailableColumns.Add("Fold To Check/Raise (1d%)", new Column("Fold To Check/Raise (1d%)", "Fold to Check/Raise (1st draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To Check/Raise (2d%)", new Column("Fold To Check/Raise (2d%)", "Fold to Check/Raise (2nd draw)"));
        _BadugiSessionsAvailableColumns.Add("Fold To Check/Raise (3d%)", new Column("Fold To Check/Raise (3d%)", "Fold to Check/Raise (3rd draw)"));

        // Badugi hand list. There is one "Hand" key per stage, and only "Hand (pd)" is flagged
        // true.
        _BadugiHandsAvailableColumns.Add("Timestamp", new Column("Timestamp", "Hand timestamp", true));
        _BadugiHandsAvailableColumns.Add("ID", new Column("ID", "Hand ID", true));
        _BadugiHandsAvailableColumns.Add("Hand (pd)", new Column("Hand (pd)", "Hand (pre-draw)", true));
        _BadugiHandsAvailableColumns.Add("Hand (1d)", new Column("Hand (1d)", "Hand (1st draw)"));
        _BadugiHandsAvailableColumns.Add("Hand (2d)", new Column("Hand (2d)", "Hand (2nd draw)"));
        _BadugiHandsAvailableColumns.Add("Hand (3d)", new Column("Hand (3d)", "Hand (3rd draw)"));
        // "Limit" and "Platform" match the flop-based hand lists, "Platform" included with its
        // description.
        _BadugiHandsAvailableColumns.Add("Limit", new Column("Limit"));
        _BadugiHandsAvailableColumns.Add("Platform", new Column("Platform", "Poker site"));
        // Cards are separate single-string keys, "Card N (stage)", with N from 1 to 4 for each of
        // four stages, sixteen keys in all. The TD list runs N to 5.
        _BadugiHandsAvailableColumns.Add("Card 1 (pd)", new Column("Card 1 (pd)"));
        _BadugiHandsAvailableColumns.Add("Card 2 (pd)", new Column("Card 2 (pd)"));
        _BadugiHandsAvailableColumns.Add("Card 3 (pd)", new Column("Card 3 (pd)"));
        _BadugiHandsAvailableColumns.Add("Card 4 (pd)", new Column("Card 4 (pd)"));
        _BadugiHandsAvailableColumns.Add("Card 1 (1d)", new Column("Card 1 (1d)"));
        _BadugiHandsAvailableColumns.Add("Card 2 (1d)", new Column("Card 2 (1d)"));
        _BadugiHandsAvailableColumns.Add("Card 3 (1d)", new Column("Card 3 (1d)"));
        _BadugiHandsAvailableColumns.Add("Card 4 (1d)", new Column("Card 4 (1d)"));
        _BadugiHandsAvailableColumns.Add("Card 1 (2d)", new Column("Card 1 (2d)"));
        _BadugiHandsAvailableColumns.Add("Card 2 (2d)", new Column("Card 2 (2d)"));
        _BadugiHandsAvailableColumns.Add("Card 3 (2d)", new Column("Card 3 (2d)"));
        _BadugiHandsAvailableColumns.Add("Card 4 (2d)", new Column("Card 4 (2d)"));
        _BadugiHandsAvailableColumns.Add("Card 1 (3d)", new Column("Card 1 (3d)"));
        _BadugiHandsAvailableColumns.Add("Card 2 (3d)", new Column("Card 2 (3d)"));
        _BadugiHandsAvailableColumns.Add("Card 3 (3d)", new Column("Card 3 (3d)"));
        _BadugiHandsAvailableColumns.Add("Card 4 (3d)", new Column("Card 4 (3d)"));
        // From "Play Money" to "Won" the keys match the ring-game hand list, including "Rake" and
        // "Table".
        _BadugiHandsAvailableColumns.Add("Play Money", new Column("Play Money", ColumnType.CheckBox));
        _BadugiHandsAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _BadugiHandsAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _BadugiHandsAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)"));
        _BadugiHandsAvailableColumns.Add("Pot", new Column("Pot", true));
        _BadugiHandsAvailableColumns.Add("Rake", new Column("Rake"));
        _BadugiHandsAvailableColumns.Add("Position", new Column("Position"));
        _BadugiHandsAvailableColumns.Add("Table", new Column("Table", "Table name"));
        _BadugiHandsAvailableColumns.Add("Hero", new Column("Hero", ColumnType.CheckBox));
        _BadugiHandsAvailableColumns.Add("Seat", new Column("Seat"));
        _BadugiHandsAvailableColumns.Add("Saw", new Column("Saw"));
        _BadugiHandsAvailableColumns.Add("SB", new Column("SB", ColumnType.CheckBox, "Small Blind"));
        _BadugiHandsAvailableColumns.Add("BB", new Column("BB", ColumnType.CheckBox, "Big Blind"));
        _BadugiHandsAvailableColumns.Add("DB", new Column("DB", ColumnType.CheckBox, "Dead Blind"));
        _BadugiHandsAvailableColumns.Add("Won", new Column("Won", ColumnType.CheckBox));
        // Pre-draw action flags as CheckBox columns, using the draw-table abbreviations.
        _BadugiHandsAvailableColumns.Add("PDR", new Column("PDR", ColumnType.CheckBox, "Pre-Draw Raise"));
        _BadugiHandsAvailableColumns.Add("RFI", new Column("RFI", ColumnType.CheckBox, "Raise First In"));
        _BadugiHandsAvailableColumns.Add("CPDR", new Column("CPDR", ColumnType.CheckBox, "Call Pre-Draw Raise"));
        _BadugiHandsAvailableColumns.Add("VP$IP", new Column("VP$IP", ColumnType.CheckBox, "Voluntarily Put $ Into Pot"));
        _BadugiHandsAvailableColumns.Add("CCPD", new Column("CCPD", ColumnType.CheckBox, "Cold Call Pre-Draw"));
        // Five player-count keys: one per stage plus "sd". None has a description.
        _BadugiHandsAvailableColumns.Add("Players (pd)", new Column("Players (pd)"));
        _BadugiHandsAvailableColumns.Add("Players (1d)", new Column("Players (1d)"));
        _BadugiHandsAvailableColumns.Add("Players (2d)", new Column("Players (2d)"));
        _BadugiHandsAvailableColumns.Add("Players (3d)", new Column("Players (3d)"));
        _BadugiHandsAvailableColumns.Add("Players (sd)", new Column("Players (sd)"));
        // One "Action" key per stage with an uppercase code, each flagged true.
        _BadugiHandsAvailableColumns.Add("Action PD", new Column("Action PD", true));
        _BadugiHandsAvailableColumns.Add("Action 1D", new Column("Action 1D", true));
        _BadugiHandsAvailableColumns.Add("Action 2D", new Column("Action 2D", true));
        _BadugiHandsAvailableColumns.Add("Action 3D", new Column("Action 3D", true));
        // Draw counts exist for "1D", "2D" and "3D" only, with no pre-draw key, each flagged true.
        _BadugiHandsAvailableColumns.Add("Draw Count 1D", new Column("Draw Count 1D", true));
        _BadugiHandsAvailableColumns.Add("Draw Count 2D", new Column("Draw Count 2D", true));
        _BadugiHandsAvailableColumns.Add("Draw Count 3D", new Column("Draw Count 3D", true));
        // "LWPC" is a CheckBox column here and closes the Badugi hand list.
        _BadugiHandsAvailableColumns.Add("LWPC", new Column("LWPC", ColumnType.CheckBox, "Limp With Previous Caller"));

        // TD summary table. Keys and flags follow _BadugiSummaryAvailableColumns exactly, so a key
        // found in one is found in the other.
        _TDSummaryAvailableColumns.Add("Limit", new Column("Limit", true));
        _TDSummaryAvailableColumns.Add("Hands", new Column("Hands", "Number of hands", true));
        _TDSummaryAvailableColumns.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _TDSummaryAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _TDSummaryAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _TDSummaryAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)"));
        _TDSummaryAvailableColumns.Add("$/Hand", new Column("$/Hand"));
        _TDSummaryAvailableColumns.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _TDSummaryAvailableColumns.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // The TD summary's pre-draw keys, with "PDR (%)" and "VP$IP (%)" flagged true.
        _TDSummaryAvailableColumns.Add("PDR (%)", new Column("PDR (%)", "Pre-Draw Raise", true));
        _TDSummaryAvailableColumns.Add("CPDR (%)", new Column("CPDR (%)", "Call Pre-Draw Raise"));
        _TDSummaryAvailableColumns.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _TDSummaryAvailableColumns.Add("CCPD (%)", new Column("CCPD (%)", "Cold Call Pre-Draw"));
        // The TD summary's player counts per stage and at showdown.
        _TDSummaryAvailableColumns.Add("Plyrs/1st Draw (%)", new Column("Plyrs/1st Draw (%)"));
        _TDSummaryAvailableColumns.Add("Plyrs/2nd Draw (%)", new Column("Plyrs/2nd Draw (%)"));
        _TDSummaryAvailableColumns.Add("Plyrs/3rd Draw (%)", new Column("Plyrs/3rd Draw (%)"));
        _TDSummaryAvailableColumns.Add("Plyrs/Showdown (%)", new Column("Plyrs/Showdown (%)"));
        _TDSummaryAvailableColumns.Add("Plyrs/Hand", new Column("Plyrs/Hand"));

        // The TD summary's first-draw "Saw" key and "WTSD (%)".
        _TDSummaryAvailableColumns.Add("Saw 1st Draw (%)", new Column("Saw 1st Draw (%)"));
        _TDSummaryAvailableColumns.Add("WTSD (%)", new Column("WTSD (%)", "Went to Showdwon"));

        // Four-stage AF/AFq pairs.
        _TDSummaryAvailableColumns.Add("AF", new Column("AF", "Aggression Factor", true));
        _TDSummaryAvailableColumns.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _TDSummaryAvailableColumns.Add("AF (pd)", new Column("AF (pd)", "Aggression Factor (pre-draw)"));
        _TDSummaryAvailableColumns.Add("AFq (pd)", new Column("AFq (pd)", "Aggression Frequency (pre-draw)"));
        _TDSummaryAvailableColumns.Add("AF (1d)", new Column("AF (1d)", "Aggression Factor (1st draw)"));
        _TDSummaryAvailableColumns.Add("AFq (1d)", new Column("AFq (1d)", "Aggression Frequency (1st draw)"));
        _TDSummaryAvailableColumns.Add("AF (2d)", new Column("AF (2d)", "Aggression Factor (2nd-draw)"));
        _TDSummaryAvailableColumns.Add("AFq (2d)", new Column("AFq (2d)", "Aggression Frequency (2nd draw)"));
        _TDSummaryAvailableColumns.Add("AF (3d)", new Column("AF (3d)", "Aggression Factor (3rd-draw)"));
        _TDSummaryAvailableColumns.Add("AFq (3d)", new Column("AFq (3d)", "Aggression Frequency (3rd draw)"));

        // "W$WS1D (%)" is flagged true in the TD summary.
        _TDSummaryAvailableColumns.Add("W$WS1D (%)", new Column("W$WS1D (%)", "Won $ When Saw the 1st Draw", true));
        _TDSummaryAvailableColumns.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // The TD summary's steal keys.
        _TDSummaryAvailableColumns.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _TDSummaryAvailableColumns.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _TDSummaryAvailableColumns.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _TDSummaryAvailableColumns.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _TDSummaryAvailableColumns.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _TDSummaryAvailableColumns.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _TDSummaryAvailableColumns.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _TDSummaryAvailableColumns.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _TDSummaryAvailableColumns.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _TDSummaryAvailableColumns.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _TDSummaryAvailableColumns.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // The TD summary's per-100 rates.
        _TDSummaryAvailableColumns.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _TDSummaryAvailableColumns.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _TDSummaryAvailableColumns.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));

        // The TD summary's first-draw initiative, continuation and float keys.
        _TDSummaryAvailableColumns.Add("1st Draw Ini (%)", new Column("1st Draw Ini (%)", "See the 1st Draw with initiative (%)"));
        _TDSummaryAvailableColumns.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (1st draw%)"));
        _TDSummaryAvailableColumns.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (2nd draw%)"));
        _TDSummaryAvailableColumns.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (3rd draw%)"));
        _TDSummaryAvailableColumns.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // 3bet keys by stage.
        _TDSummaryAvailableColumns.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _TDSummaryAvailableColumns.Add("3bet (pd%)", new Column("3bet (pd%)", "3bet % (pre-draw)"));
        _TDSummaryAvailableColumns.Add("3bet (1d%)", new Column("3bet (1d%)", "3bet % (1st draw)"));
        _TDSummaryAvailableColumns.Add("3bet (2d%)", new Column("3bet (2d%)", "3bet % (2nd draw)"));
        _TDSummaryAvailableColumns.Add("3bet (3d%)", new Column("3bet (3d%)", "3bet % (3rd draw)"));

        // 4bet keys by stage.
        _TDSummaryAvailableColumns.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _TDSummaryAvailableColumns.Add("4bet (pd%)", new Column("4bet (pd%)", "4bet % (pre-draw)"));
        _TDSummaryAvailableColumns.Add("4bet (1d%)", new Column("4bet (1d%)", "4bet % (1st draw)"));
        _TDSummaryAvailableColumns.Add("4bet (2d%)", new Column("4bet (2d%)", "4bet % (2nd draw)"));
        _TDSummaryAvailableColumns.Add("4bet (3d%)", new Column("4bet (3d%)", "4bet % (3rd draw)"));

        // Donk Bet keys without a "pd%" variant.
        _TDSummaryAvailableColumns.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _TDSummaryAvailableColumns.Add("Donk Bet (1d%)", new Column("Donk Bet (1d%)", "Donk Bet (1st draw)"));
        _TDSummaryAvailableColumns.Add("Donk Bet (2d%)", new Column("Donk Bet (2d%)", "Donk Bet (2nd draw)"));
        _TDSummaryAvailableColumns.Add("Donk Bet (3d%)", new Column("Donk Bet (3d%)", "Donk Bet (3rd draw)"));

        // Check/Raise keys without a "pd%" variant.
        _TDSummaryAvailableColumns.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _TDSummaryAvailableColumns.Add("Check/Raise (1d%)", new Column("Check/Raise (1d%)", "Check/Raise (1st draw)"));
        _TDSummaryAvailableColumns.Add("Check/Raise (2d%)", new Column("Check/Raise (2d%)", "Check/Raise (2nd draw)"));
        _TDSummaryAvailableColumns.Add("Check/Raise (3d%)", new Column("Check/Raise (3d%)", "Check/Raise (3rd draw)"));

        // The TD summary's fold-to-continuation and fold-to-float keys.
        _TDSummaryAvailableColumns.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _TDSummaryAvailableColumns.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _TDSummaryAvailableColumns.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _TDSummaryAvailableColumns.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // Fold-to-3bet by stage.
        _TDSummaryAvailableColumns.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _TDSummaryAvailableColumns.Add("Fold To 3bet (pd%)", new Column("Fold To 3bet (pd%)", "Fold to 3bet (pre-draw)"));
        _TDSummaryAvailableColumns.Add("Fold To 3bet (1d%)", new Column("Fold To 3bet (1d%)", "Fold to 3bet (1st draw)"));
        _TDSummaryAvailableColumns.Add("Fold To 3bet (2d%)", new Column("Fold To 3bet (2d%)", "Fold to 3bet (2nd draw)"));
        _TDSummaryAvailableColumns.Add("Fold To 3bet (3d%)", new Column("Fold To 3bet (3d%)", "Fold to 3bet (3rd draw)"));

        // Fold-to-4bet by stage.
        _TDSummaryAvailableColumns.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _TDSummaryAvailableColumns.Add("Fold To 4bet (pd%)", new Column("Fold To 4bet (pd%)", "Fold to 4bet (pre-draw)"));
        _TDSummaryAvailableColumns.Add("Fold To 4bet (1d%)", new Column("Fold To 4bet (1d%)", "Fold to 4bet (1st draw)"));
        _TDSummaryAvailableColumns.Add("Fold To 4bet (2d%)", new Column("Fold To 4bet (2d%)", "Fold to 4bet (2nd draw)"));
        _TDSummaryAvailableColumns.Add("Fold To 4bet (3d%)", new Column("Fold To 4bet (3d%)", "Fold to 4bet (3rd draw)"));

        // Fold-to-donk by draw stage.
        _TDSummaryAvailableColumns.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _TDSummaryAvailableColumns.Add("Fold To Donk (1d%)", new Column("Fold To Donk (1d%)", "Fold to Donk Bet (1st draw)"));
        _TDSummaryAvailableColumns.Add("Fold To Donk (2d%)", new Column("Fold To Donk (2d%)", "Fold to Donk Bet (2nd draw)"));
        _TDSummaryAvailableColumns.Add("Fold To Donk (3d%)", new Column("Fold To Donk (3d%)", "Fold to Donk Bet (3rd draw)"));

        // These fold-to-check/raise keys close the TD summary table.
        _TDSummaryAvailableColumns.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _TDSummaryAvailableColumns.Add("Fold To Check/Raise (1d%)", new Column("Fold To Check/Raise (1d%)", "Fold to Check/Raise (1st draw)"));
        _TDSummaryAvailableColumns.Add("Fold To Check/Raise (2d%)", new Column("Fold To Check/Raise (2d%)", "Fold to Check/Raise (2nd draw)"));
        _TDSummaryAvailableColumns.Add("Fold To Check/Raise (3d%)", new Column("Fold To Check/Raise (3d%)", "Fold to Check/Raise (3rd draw)"));

        // TD sessions table. Keys and flags follow _BadugiSessionsAvailableColumns, starting with
        // the five session keys.
        _TDSessionsAvailableColumns.Add("Limit(s)", new Column("Limit(s)", true));
        _TDSessionsAvailableColumns.Add("Table(s)", new Column("Table(s)", true));
        _TDSessionsAvailableColumns.Add("Start", new Column("Start", "Session start", true));
        _TDSessionsAvailableColumns.Add("End", new Column("End", "Session end"));
        _TDSessionsAvailableColumns.Add("Length", new Column("Length", "Session length (minutes)", true));
        // The TD sessions table's "Hands", win and money keys.
        _TDSessionsAvailableColumns.Add("Hands", new Column("Hands", "Number of hands", true));
        _TDSessionsAvailableColumns.Add("Win (%)", new Column("Win (%)", "Winning rate"));
        _TDSessionsAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _TDSessionsAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _TDSessionsAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)"));
        _TDSessionsAvailableColumns.Add("$/Hand", new Column("$/Hand"));
        _TDSessionsAvailableColumns.Add("BB/Hand", new Column("BB/Hand", "Big Bets won per Hand"));
        _TDSessionsAvailableColumns.Add("bb/Hand", new Column("bb/Hand", "Big Blinds won per Hand"));

        // Only "VP$IP (%)" is flagged among these pre-draw keys, as in Badugi sessions.
        _TDSessionsAvailableColumns.Add("PDR (%)", new Column("PDR (%)", "Pre-Draw Raise"));
        _TDSessionsAvailableColumns.Add("CPDR (%)", new Column("CPDR (%)", "Call Pre-Draw Raise"));
        _TDSessionsAvailableColumns.Add("VP$IP (%)", new Column("VP$IP (%)", "Voluntarily Put $ Into Pot", true));
        _TDSessionsAvailableColumns.Add("CCPD (%)", new Column("CCPD (%)", "Cold Call Pre-Draw"));
        // The TD sessions table's player counts per stage and at showdown.
        _TDSessionsAvailableColumns.Add("Plyrs/1st Draw (%)", new Column("Plyrs/1st Draw (%)"));
        _TDSessionsAvailableColumns.Add("Plyrs/2nd Draw (%)", new Column("Plyrs/2nd Draw (%)"));
        _TDSessionsAvailableColumns.Add("Plyrs/3rd Draw (%)", new Column("Plyrs/3rd Draw (%)"));
        _TDSessionsAvailableColumns.Add("Plyrs/Showdown (%)", new Column("Plyrs/Showdown (%)"));
        _TDSessionsAvailableColumns.Add("Plyrs/Hand", new Column("Plyrs/Hand"));

        // The TD sessions table's first-draw "Saw" key and "WTSD (%)".
        _TDSessionsAvailableColumns.Add("Saw 1st Draw (%)", new Column("Saw 1st Draw (%)"));
        _TDSessionsAvailableColumns.Add("WTSD (%)", new Column("WTSD (%)", "Went To Showdown"));

        // Four-stage AF/AFq pairs with the overall pair flagged.
        _TDSessionsAvailableColumns.Add("AF", new Column("AF", "Aggression Factor", true));
        _TDSessionsAvailableColumns.Add("AFq", new Column("AFq", "Aggression Frequency", true));
        _TDSessionsAvailableColumns.Add("AF (pd)", new Column("AF (pd)", "Aggression Factor (pre-draw)"));
        _TDSessionsAvailableColumns.Add("AFq (pd)", new Column("AFq (pd)", "Aggression Frequency (pre-draw)"));
        _TDSessionsAvailableColumns.Add("AF (1d)", new Column("AF (1d)", "Aggression Factor (1st draw)"));
        _TDSessionsAvailableColumns.Add("AFq (1d)", new Column("AFq (1d)", "Aggression Frequency (1st draw)"));
        _TDSessionsAvailableColumns.Add("AF (2d)", new Column("AF (2d)", "Aggression Factor (2nd draw)"));
        _TDSessionsAvailableColumns.Add("AFq (2d)", new Column("AFq (2d)", "Aggression Frequency (2nd draw)"));
        _TDSessionsAvailableColumns.Add("AF (3d)", new Column("AF (3d)", "Aggression Factor (3rd draw)"));
        _TDSessionsAvailableColumns.Add("AFq (3d)", new Column("AFq (3d)", "Aggression Frequency (3rd draw)"));

        // "W$WS1D (%)" is unflagged in the TD sessions table.
        _TDSessionsAvailableColumns.Add("W$WS1D (%)", new Column("W$WS1D (%)", "Won $ When Saw the 1st Draw"));
        _TDSessionsAvailableColumns.Add("W$@SD (%)", new Column("W$@SD (%)", "Won $ at Showdown"));

        // The TD sessions table's steal keys.
        _TDSessionsAvailableColumns.Add("Att To Steal (%)", new Column("Att To Steal (%)"));
        _TDSessionsAvailableColumns.Add("Fold BB To Steal (%)", new Column("Fold BB To Steal (%)"));
        _TDSessionsAvailableColumns.Add("Fold SB To Steal (%)", new Column("Fold SB To Steal (%)"));
        _TDSessionsAvailableColumns.Add("ATSfCO (%)", new Column("ATSfCO (%)", "Steal from CO (%)"));
        _TDSessionsAvailableColumns.Add("ATSfBTN (%)", new Column("ATSfBTN (%)", "Steal from BTN (%)"));
        _TDSessionsAvailableColumns.Add("ATSfSB (%)", new Column("ATSfSB (%)", "Steal from SB (%)"));
        _TDSessionsAvailableColumns.Add("fBB2COs (%)", new Column("fBB2COs (%)", "Fold BB to CO steal (%)"));
        _TDSessionsAvailableColumns.Add("fBB2BTNs (%)", new Column("fBB2BTNs (%)", "Fold BB to BTN steal (%)"));
        _TDSessionsAvailableColumns.Add("fBB2SBs (%)", new Column("fBB2SBs (%)", "Fold BB to SB steal (%)"));
        _TDSessionsAvailableColumns.Add("fSB2COs (%)", new Column("fSB2COs (%)", "Fold SB to CO steal (%)"));
        _TDSessionsAvailableColumns.Add("fSB2BTNs (%)", new Column("fSB2BTNs (%)", "Fold SB to BTN steal (%)"));

        // "LWPC (%)" appears here as in Badugi sessions and is absent from the TD summary.
        _TDSessionsAvailableColumns.Add("LWPC (%)", new Column("LWPC (%)", "Limp With Previous Caller"));

        // The TD sessions table's per-100 rates.
        _TDSessionsAvailableColumns.Add("$/100", new Column("$/100", "$ won per 100 hands"));
        _TDSessionsAvailableColumns.Add("BB/100", new Column("BB/100", "Big Bets won per 100 hands", true));
        _TDSessionsAvailableColumns.Add("bb/100", new Column("bb/100", "Big Blinds won per 100 hands", true));

        // The TD sessions table's first-draw initiative, continuation and float keys.
        _TDSessionsAvailableColumns.Add("1st Draw Ini (%)", new Column("1st Draw Ini (%)", "See the 1st Draw with initiative (%)"));
        _TDSessionsAvailableColumns.Add("Contibet (%)", new Column("Contibet (%)", "Continuation Bet (1st draw%)"));
        _TDSessionsAvailableColumns.Add("2nd Barrel (%)", new Column("2nd Barrel (%)", "Continuation Bet (2nd draw%)"));
        _TDSessionsAvailableColumns.Add("3rd Barrel (%)", new Column("3rd Barrel (%)", "Continuation Bet (3rd draw%)"));
        _TDSessionsAvailableColumns.Add("Float (%)", new Column("Float (%)", "Float Bets on the Turn"));

        // 3bet keys by stage.
        _TDSessionsAvailableColumns.Add("3bet (%)", new Column("3bet (%)", "3bet % (overall)"));
        _TDSessionsAvailableColumns.Add("3bet (pd%)", new Column("3bet (pd%)", "3bet % (pre-draw)"));
        _TDSessionsAvailableColumns.Add("3bet (1d%)", new Column("3bet (1d%)", "3bet % (1st draw)"));
        _TDSessionsAvailableColumns.Add("3bet (2d%)", new Column("3bet (2d%)", "3bet % (2nd draw)"));
        _TDSessionsAvailableColumns.Add("3bet (3d%)", new Column("3bet (3d%)", "3bet % (3rd draw)"));

        // 4bet keys by stage.
        _TDSessionsAvailableColumns.Add("4bet (%)", new Column("4bet (%)", "4bet % (overall)"));
        _TDSessionsAvailableColumns.Add("4bet (pd%)", new Column("4bet (pd%)", "4bet % (pre-draw)"));
        _TDSessionsAvailableColumns.Add("4bet (1d%)", new Column("4bet (1d%)", "4bet % (1st draw)"));
        _TDSessionsAvailableColumns.Add("4bet (2d%)", new Column("4bet (2d%)", "4bet % (2nd draw)"));
        _TDSessionsAvailableColumns.Add("4bet (3d%)", new Column("4bet (3d%)", "4bet % (3rd draw)"));

        // Donk Bet keys without a "pd%" variant.
        _TDSessionsAvailableColumns.Add("Donk Bet (%)", new Column("Donk Bet (%)", "Donk Bet (overall)"));
        _TDSessionsAvailableColumns.Add("Donk Bet (1d%)", new Column("Donk Bet (1d%)", "Donk Bet (1st draw)"));
        _TDSessionsAvailableColumns.Add("Donk Bet (2d%)", new Column("Donk Bet (2d%)", "Donk Bet (2nd draw)"));
        _TDSessionsAvailableColumns.Add("Donk Bet (3d%)", new Column("Donk Bet (3d%)", "Donk Bet (3rd draw)"));

        // Check/Raise keys without a "pd%" variant.
        _TDSessionsAvailableColumns.Add("Check/Raise (%)", new Column("Check/Raise (%)", "Check/Raise (overall)"));
        _TDSessionsAvailableColumns.Add("Check/Raise (1d%)", new Column("Check/Raise (1d%)", "Check/Raise (1st draw)"));
        _TDSessionsAvailableColumns.Add("Check/Raise (2d%)", new Column("Check/Raise (2d%)", "Check/Raise (2nd draw)"));
        _TDSessionsAvailableColumns.Add("Check/Raise (3d%)", new Column("Check/Raise (3d%)", "Check/Raise (3rd draw)"));

        // The TD sessions table's fold-to-continuation and fold-to-float keys.
        _TDSessionsAvailableColumns.Add("Fold To CB (%)", new Column("Fold To CB (%)", "Fold to Flop Continuation Bet"));
        _TDSessionsAvailableColumns.Add("Fold To 2nd B (%)", new Column("Fold To 2nd B (%)", "Fold to Turn Continuation Bet"));
        _TDSessionsAvailableColumns.Add("Fold To 3rd B (%)", new Column("Fold To 3rd B (%)", "Fold to River Continuation Bet"));
        _TDSessionsAvailableColumns.Add("Fold To Float (%)", new Column("Fold To Float (%)", "Folt to Float Bet"));

        // Fold-to-3bet by stage.
        _TDSessionsAvailableColumns.Add("Fold To 3bet (%)", new Column("Fold To 3bet (%)", "Fold to 3bet (overall)"));
        _TDSessionsAvailableColumns.Add("Fold To 3bet (pd%)", new Column("Fold To 3bet (pd%)", "Fold to 3bet (pre-draw)"));
        _TDSessionsAvailableColumns.Add("Fold To 3bet (1d%)", new Column("Fold To 3bet (1d%)", "Fold to 3bet (1st draw)"));
        _TDSessionsAvailableColumns.Add("Fold To 3bet (2d%)", new Column("Fold To 3bet (2d%)", "Fold to 3bet (2nd draw)"));
        _TDSessionsAvailableColumns.Add("Fold To 3bet (3d%)", new Column("Fold To 3bet (3d%)", "Fold to 3bet (3rd draw)"));

        // Fold-to-4bet by stage.
        _TDSessionsAvailableColumns.Add("Fold To 4bet (%)", new Column("Fold To 4bet (%)", "Fold to 4bet (overall)"));
        _TDSessionsAvailableColumns.Add("Fold To 4bet (pd%)", new Column("Fold To 4bet (pd%)", "Fold to 4bet (pre-draw)"));
        _TDSessionsAvailableColumns.Add("Fold To 4bet (1d%)", new Column("Fold To 4bet (1d%)", "Fold to 4bet (1st draw)"));
        _TDSessionsAvailableColumns.Add("Fold To 4bet (2d%)", new Column("Fold To 4bet (2d%)", "Fold to 4bet (2nd draw)"));
        _TDSessionsAvailableColumns.Add("Fold To 4bet (3d%)", new Column("Fold To 4bet (3d%)", "Fold to 4bet (3rd draw)"));

        // Fold-to-donk by draw stage.
        _TDSessionsAvailableColumns.Add("Fold To Donk (%)", new Column("Fold To Donk (%)", "Fold to Donk Bet (overall)"));
        _TDSessionsAvailableColumns.Add("Fold To Donk (1d%)", new Column("Fold To Donk (1d%)", "Fold to Donk Bet (1st draw)"));
        _TDSessionsAvailableColumns.Add("Fold To Donk (2d%)", new Column("Fold To Donk (2d%)", "Fold to Donk Bet (2nd draw)"));
        _TDSessionsAvailableColumns.Add("Fold To Donk (3d%)", new Column("Fold To Donk (3d%)", "Fold to Donk Bet (3rd draw)"));

        // These fold-to-check/raise keys close the TD sessions table.
        _TDSessionsAvailableColumns.Add("Fold To Check/Raise (%)", new Column("Fold To Check/Raise (%)", "Fold to Check/Raise (overall)"));
        _TDSessionsAvailableColumns.Add("Fold To Check/Raise (1d%)", new Column("Fold To Check/Raise (1d%)", "Fold to Check/Raise (1st draw)"));
        _TDSessionsAvailableColumns.Add("Fold To Check/Raise (2d%)", new Column("Fold To Check/Raise (2d%)", "Fold to Check/Raise (2nd draw)"));
        _TDSessionsAvailableColumns.Add("Fold To Check/Raise (3d%)", new Column("Fold To Check/Raise (3d%)", "Fold to Check/Raise (3rd draw)"));

        // TD hand list. It follows the Badugi hand list, with one "Hand" key per stage and only
        // the pre-draw one flagged.
        _TDHandsAvailableColumns.Add("Timestamp", new Column("Timestamp", "Hand timestamp", true));
        _TDHandsAvailableColumns.Add("ID", new Column("ID", "Hand ID", true));
        _TDHandsAvailableColumns.Add("Hand (pd)", new Column("Hand (pd)", "Hand (pre-draw)", true));
        _TDHandsAvailableColumns.Add("Hand (1d)", new Column("Hand (1d)", "Hand (1st draw)"));
        _TDHandsAvailableColumns.Add("Hand (2d)", new Column("Hand (2d)", "Hand (2nd draw)"));
        _TDHandsAvailableColumns.Add("Hand (3d)", new Column("Hand (3d)", "Hand (3rd draw)"));
        _TDHandsAvailableColumns.Add("Limit", new Column("Limit"));
        _TDHandsAvailableColumns.Add("Platform", new Column("Platform", "Poker site"));
        // Five card keys per stage across four stages, twenty "Card N (stage)" keys, each
        // single-string. The added "Card 5" keys are the only difference from the Badugi list.
        _TDHandsAvailableColumns.Add("Card 1 (pd)", new Column("Card 1 (pd)"));
        _TDHandsAvailableColumns.Add("Card 2 (pd)", new Column("Card 2 (pd)"));
        _TDHandsAvailableColumns.Add("Card 3 (pd)", new Column("Card 3 (pd)"));
        _TDHandsAvailableColumns.Add("Card 4 (pd)", new Column("Card 4 (pd)"));
        _TDHandsAvailableColumns.Add("Card 5 (pd)", new Column("Card 5 (pd)"));
        _TDHandsAvailableColumns.Add("Card 1 (1d)", new Column("Card 1 (1d)"));
        _TDHandsAvailableColumns.Add("Card 2 (1d)", new Column("Card 2 (1d)"));
        _TDHandsAvailableColumns.Add("Card 3 (1d)", new Column("Card 3 (1d)"));
        _TDHandsAvailableColumns.Add("Card 4 (1d)", new Column("Card 4 (1d)"));
        _TDHandsAvailableColumns.Add("Card 5 (1d)", new Column("Card 5 (1d)"));
        _TDHandsAvailableColumns.Add("Card 1 (2d)", new Column("Card 1 (2d)"));
        _TDHandsAvailableColumns.Add("Card 2 (2d)", new Column("Card 2 (2d)"));
        _TDHandsAvailableColumns.Add("Card 3 (2d)", new Column("Card 3 (2d)"));
        _TDHandsAvailableColumns.Add("Card 4 (2d)", new Column("Card 4 (2d)"));
        _TDHandsAvailableColumns.Add("Card 5 (2d)", new Column("Card 5 (2d)"));
        _TDHandsAvailableColumns.Add("Card 1 (3d)", new Column("Card 1 (3d)"));
        _TDHandsAvailableColumns.Add("Card 2 (3d)", new Column("Card 2 (3d)"));
        _TDHandsAvailableColumns.Add("Card 3 (3d)", new Column("Card 3 (3d)"));
        _TDHandsAvailableColumns.Add("Card 4 (3d)", new Column("Card 4 (3d)"));
        _TDHandsAvailableColumns.Add("Card 5 (3d)", new Column("Card 5 (3d)"));
        // From "Play Money" through "Won" the keys are the same as in the Badugi and ring-game
        // hand lists.
        _TDHandsAvailableColumns.Add("Play Money", new Column("Play Money", ColumnType.CheckBox));
        _TDHandsAvailableColumns.Add("Money Won ($)", new Column("Money Won ($)", true));
        _TDHandsAvailableColumns.Add("Money Won (BB)", new Column("Money Won (BB)"));
        _TDHandsAvailableColumns.Add("Money Won (bb)", new Column("Money Won (bb)"));
        _TDHandsAvailableColumns.Add("Pot", new Column("Pot", true));
        _TDHandsAvailableColumns.Add("Rake", new Column("Rake"));
        _TDHandsAvailableColumns.Add("Position", new Column("Position"));
        _TDHandsAvailableColumns.Add("Table", new Column("Table", "Table name"));
        _TDHandsAvailableColumns.Add("Hero", new Column("Hero", ColumnType.CheckBox));
        _TDHandsAvailableColumns.Add("Seat", new Column("Seat"));
        _TDHandsAvailableColumns.Add("Saw", new Column("Saw"));
        _TDHandsAvailableColumns.Add("SB", new Column("SB", ColumnType.CheckBox, "Small Blind"));
        _TDHandsAvailableColumns.Add("BB", new Column("BB", ColumnType.CheckBox, "Big Blind"));
        _TDHandsAvailableColumns.Add("DB", new Column("DB", ColumnType.CheckBox, "Dead Blind"));
        _TDHandsAvailableColumns.Add("Won", new Column("Won", ColumnType.CheckBox));
        // Pre-draw action flags as CheckBox columns.
        _TDHandsAvailableColumns.Add("PDR", new Column("PDR", ColumnType.CheckBox, "Pre-Draw Raise"));
        _TDHandsAvailableColumns.Add("RFI", new Column("RFI", ColumnType.CheckBox, "Raise First In"));
        _TDHandsAvailableColumns.Add("CPDR", new Column("CPDR", ColumnType.CheckBox, "Call Pre-Draw Raise"));
        _TDHandsAvailableColumns.Add("VP$IP", new Column("VP$IP", ColumnType.CheckBox, "Voluntarily Put $ Into Pot"));
        _TDHandsAvailableColumns.Add("CCPD", new Column("CCPD", ColumnType.CheckBox, "Cold Call Pre-Draw"));
        // Player counts per stage plus showdown, without descriptions.
        _TDHandsAvailableColumns.Add("Players (pd)", new Column("Players (pd)"));
        _TDHandsAvailableColumns.Add("Players (1d)", new Column("Players (1d)"));
        _TDHandsAvailableColumns.Add("Players (2d)", new Column("Players (2d)"));
        _TDHandsAvailableColumns.Add("Players (3d)", new Column("Players (3d)"));
        _TDHandsAvailableColumns.Add("Players (sd)", new Column("Players (sd)"));
        // Per-stage "Action" keys, all flagged true.
        _TDHandsAvailableColumns.Add("Action PD", new Column("Action PD", true));
        _TDHandsAvailableColumns.Add("Action 1D", new Column("Action 1D", true));
        _TDHandsAvailableColumns.Add("Action 2D", new Column("Action 2D", true));
        _TDHandsAvailableColumns.Add("Action 3D", new Column("Action 3D", true));
        // Draw counts for the three draw stages only, flagged true.
        _TDHandsAvailableColumns.Add("Draw Count 1D", new Column("Draw Count 1D", true));
        _TDHandsAvailableColumns.Add("Draw Count 2D", new Column("Draw Count 2D", true));
        _TDHandsAvailableColumns.Add("Draw Count 3D", new Column("Draw Count 3D", true));
        // The last Add of the static constructor. Once it returns without throwing, all nineteen
        // dictionaries are filled for the lifetime of the type.
        _TDHandsAvailableColumns.Add("LWPC", new Column("LWPC", ColumnType.CheckBox, "Limp With Previous Caller"));
    }
    }
}
