/*
 * Shows a skill popup: Init opens the description tween, picks the background by element, fills in
 * the name and description text, and sets the orb cost line. While enabled, a tap anywhere closes
 * the popup once it is nearly fully open.
 */
using UnityEngine;
using com.lorvolin.proto;

public class MSSetSkillInformation : MonoBehaviour
{
    [SerializeField]
    private UISprite background;

    [SerializeField]
    private UILabel skillName;

    [SerializeField]
    private UILabel description;

    [SerializeField]
    private UILabel orbCost;

    [SerializeField]
    private UISprite orbSprite;

    [SerializeField]
    private TweenScale tweenDescription;

    [SerializeField]
    private SizeAdjust sizeAdjust;

    private const string BG_POSTFIX = "skilldescription";
    private const string ORB_POSTFIX = "orb";

    void OnEnable()
    {
        // OnDisable removes this handler, so a disabled popup gets no taps.
        MSActionManager.Controls.OnAnyTap[0] += HideSkillDescription;
    }

    void OnDisable()
    {
        MSActionManager.Controls.OnAnyTap[0] -= HideSkillDescription;
    }

    public void Init(SkillProto skillProto, MonsterProto monsterProto, bool isDefensive)
    {
        tweenDescription.PlayForward();

        string element = monsterProto.MonsterElement.ToString().ToLower();
        // The background sprite for the "dark" element is named with "night"; the orb sprite below
        // uses the name unchanged.
        if (element == "dark") 
        {
            element = "night";
        }

        background.spriteName = element + BG_POSTFIX;
        skillName.text = skillProto.Name;
        description.text = MakeReadableText(skillProto, isDefensive);
        SetBreakOrbCost(skillProto, monsterProto);
    }

    private string MakeReadableText(SkillProto skillData, bool isDefensive)
    {
        string skillText;
        if (!isDefensive) 
        {
            skillText = skillData.OffDesc;
        } 
        else 
        {
            skillText = skillData.DefDesc;
        }

        // "DURATION" is replaced with the skill's effect duration.
        if (skillText.Contains("DURATION"))
        {
            skillText = skillText.Replace("DURATION", skillData.SkillEffectDuration.ToString());
        }

        foreach (SkillPropertyProto nextProp in skillData.PropertiesList)
        {
            // A placeholder followed by "%" always gets its value multiplied by 100, so 0.25 in
            // "$boost%" becomes "25%".
            if (skillText.Contains("$" + nextProp.Name + "%"))
            {
                float skillValue = nextProp.SkillValue;
                skillValue *= 100;
                skillText = skillText.Replace("$" + nextProp.Name, skillValue.ToString());
            }
            else if (skillText.Contains("$" + nextProp.Name))
            {
                float skillValue = nextProp.SkillValue;
                // Without "%", only values below 1 are multiplied by 100, so 0.5 shows as 50 and 3
                // stays 3.
                if (nextProp.SkillValue < 1) 
                {
                    skillValue *= 100;
                }
                skillText = skillText.Replace("$" + nextProp.Name, skillValue.ToString());
            }
        }

        // Strips every "$" left over, including those from placeholders that matched no property.
        skillText = skillText.Replace("$", string.Empty);

        return skillText;
    }

    private void SetBreakOrbCost(SkillProto skillProto, MonsterProto monsterProto)
    {
        // If skill is passive
        if (skillProto.ActivationType == SkillActivationType.PASSIVE)
        {
            // Passive skills cost no orbs, so the orb sprite is set to "none".
            orbCost.text = "PASSIVE";
            orbSprite.spriteName = "none";
        }
        // If skill is active
        else
        {
            sizeAdjust.RedrawWithNewDimentions(monsterProto.MonsterElement.ToString().ToLower() + ORB_POSTFIX);
            orbCost.text = string.Format("break {0} {1} orbs to activate", skillProto.OrbCost, monsterProto.MonsterElement.ToString());
        }
    }

    private void HideSkillDescription(TCKTouchData touch)
    {
        // A tap while the popup is still opening does nothing; it closes only once the tween is
        // above 0.95.
        if (tweenDescription.tweenFactor > 0.95f)
        {
            tweenDescription.PlayReverse();
        }
    }
}
