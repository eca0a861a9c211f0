namespace EvolutionLauncher;

/// <summary>One row from the Esports leaderboard for the launcher UI.</summary>
public sealed class EsportsLeaderboardEntryVm
{
    /// <summary>
    /// Plain data row with settable members so the UI can bind and fill it; strings default to
    /// empty, never null.
    /// </summary>
    public int Rank { get; set; }
    public string DisplayName { get; set; } = "";
    public string Region { get; set; } = "";
    public string RankTitle { get; set; } = "";
    public long BestRunScore { get; set; }
    public string SelectedVehicleName { get; set; } = "";
}
