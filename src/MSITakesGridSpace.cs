/// <summary>Something that stands on a cell of the city grid.</summary>
public interface MSITakesGridSpace {
	bool walkable { get; }
}
