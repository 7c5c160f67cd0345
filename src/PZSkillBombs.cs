/// <summary>Enemy skill that puts bombs on the board.</summary>
public class PZSkillBombs : PZSkillController {
}
