/*
 * Draws one pooled row that names a research and, once it has been researched, shows its benefit.
 * Init asks MSSpriteUtil for the icon and fits it into the frame in the load callback. MSPoolable
 * is implemented here: Make creates a copy and records the source as its prefab, and Pool returns
 * the row to MSPoolManager.
 */
using com.lorvolin.proto;
using UnityEngine;

public class ApplicableResearchEntry: MonoBehaviour, MSPoolable {

    public UI2DSprite researchIcon;
    public UI2DSprite iconFrame;
    public UILabel researchName;
    public UILabel improvementString;
    public WelnorenWidgetContainer container;

    ApplicableResearchEntry _prefab;

    public void Init(ResearchProto proto) {

        MSSpriteUtil.instance.SetSprite("researchtreeicons", proto.IconImgName.StripExtensions(), researchIcon, 1, OnSpriteApplied);
        var res = MSResearchManager.Instance.GetCurrentResearchForResearchProto(proto);
        researchName.text = MSResearchManager.Instance.AttributedStringWithResearch(proto);

        // Uses the level of the current research for this proto. Above zero, the icon is tinted
        // white and the benefit line is shown. At zero or below, the icon is black and the benefit
        // line is hidden.
        if(res.Level > 0) {

            researchIcon.color = Color.white;
            this.improvementString.gameObject.SetActive(true);
            this.improvementString.text = MSResearchManager.Instance.AttributedStringWithResearchBenefit(proto);

        }else { researchIcon.color = Color.black; this.improvementString.gameObject.SetActive(false); }

        // Run after the benefit label's visibility changes, so the widgets in the container are
        // laid out again.
        container.RepositionWidgets();
    }

    private void OnSpriteApplied() {
        MSSpriteUtil.instance.FitIn(researchIcon, iconFrame);
    }

    #region MSPoolable implementation

    public MSPoolable prefab {
        get {
            return _prefab;
        }

        set {
            // The 'as' cast stores null when the value is not an ApplicableResearchEntry.
            _prefab = value as ApplicableResearchEntry;
        }
    }

    public GameObject gObj {
        get {
            return gameObject;
        }
    }

    public Transform transf {
        get {
            return transform;
        }
    }

    public MSPoolable Make(Vector3 origin) {

        var entry = Instantiate(this, origin, Quaternion.identity) as ApplicableResearchEntry;
        // The clone records the object it was copied from as its prefab.
        entry.prefab = this;

        return entry;
    }

    public void Pool() {
        MSPoolManager.instance.Pool(this);
    }

    #endregion
}
