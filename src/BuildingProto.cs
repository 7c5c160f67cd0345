using com.lorvolin.proto;

/// <summary>The static data of one building level: its structure info and the data of its kind
/// (generator, storage, lab...); only the one of its kind is set.</summary>
public class BuildingProto {
	public StructureInfoProto structInfo;
	public ResourceGeneratorProto generator;
	public ResourceStorageProto storage;
	public HospitalProto hospital;
	public LabProto lab;
	public ResidenceProto residence;
	public TownHallProto townHall;
	public MiniJobCenterProto miniJobCenter;
	public TeamCenterProto teamCenter;
	public ClanHouseProto clanHouse;
	public EvoChamberProto evoChamber;
	public ResearchHouseProto researchHouse;
	public BattleItemFactoryProto battleItemFactory;
	public MoneyTreeProto moneyTree;
	public PvpBoardHouseProto pvpBoardBuilder;
}
