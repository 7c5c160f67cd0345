/// <summary>Skill that chills the opponent.</summary>
public class PZSkillChill : PZSkillController {
}
