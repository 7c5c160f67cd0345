/*
 * Shows one PvP league row. Init sets the icon and remembers the league id, and
 * UpdateForUserPvPData then uses that id to fetch the league's name, so Init must run first.
 */
using UnityEngine;

public class MSPvPLeagueInfo : MonoBehaviour {

  [SerializeField]
  private UIWidget containerWidget = null;

  [SerializeField]
  private UISprite leagueIcon = null;

  [SerializeField]
  private UILabel leagueName = null;
  [SerializeField]
  private UI2DSprite BGSprite = null;

  private int leagueId = 0;

  public void Init(com.lorvolin.proto.PvpLeagueProto leagueProto) {
    leagueIcon.spriteName = MSUtil.StripExtensions(leagueProto.ImgPrefix) + "big";
    leagueIcon.MakePixelPerfect();
    leagueId = leagueProto.LeagueId;
  }

  public void UpdateForUserPvPData(int LeagueId, int rank) {
    // The lookup uses the stored id, not the LeagueId argument. The argument only decides whether
    // this row gets the rank text and highlight.
    com.lorvolin.proto.PvpLeagueProto leagueProto = MSDataManager.instance.Get<com.lorvolin.proto.PvpLeagueProto>(this.leagueId);
    leagueName.text = leagueProto.LeagueName;
    BGSprite.color = Color.white;
    if (LeagueId == this.leagueId) {
      int rankUserInt = rank;
      string rankUserSuffix = MSUtil.LeagueRankSuffix(rank);

      leagueName.text = leagueName.text + " - " + rankUserInt + rankUserSuffix + " Place";
      BGSprite.color = MSColors.currentLeagueCell;
    }
    // The color entry is added after the rank text, so it comes before the whole label.
    leagueName.text = MSColors.PlayerLeagueColor[this.leagueId] + leagueName.text;
  }

  public void UpdateSize(UIWidget ribbonWidget) {
    // This local variable hides the field and reads the UI2DSprite on this GameObject.
    UI2DSprite BGSprite = GetComponent<UI2DSprite> ();
    BGSprite.width = ribbonWidget.width;
    MSSpriteUtil.instance.FitIn (leagueIcon, new Vector2 (58, 58), 0);

  }

  public void AdjustIconPos() {
    // Invoke finds the method by its name, so renaming AdjustIconDelay stops it from running.
    Invoke ("AdjustIconDelay", 0.1f);
  }

  private void AdjustIconDelay() {
    this.leagueIcon.transform.localPosition = containerWidget.transform.localPosition;
  }

}
