namespace EvolutionLauncher;

/// <summary>One row from the active Esports event leaderboard.</summary>
public sealed class EsportsEventLeaderboardEntryVm
{
    /// <summary>
    /// Same shape as the all-time row, but it carries Score and VehicleName instead.
    /// </summary>
    public int Rank { get; set; }
    public string DisplayName { get; set; } = "";
    public string Region { get; set; } = "";
    public string RankTitle { get; set; } = "";
    public long Score { get; set; }
    public string VehicleName { get; set; } = "";
}
