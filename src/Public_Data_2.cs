/// <summary>
/// Record passed between Lua and C#: a short array, an int array and four texts.
/// </summary>
public struct Public_Data_2
{
	public short[] theData_short;
	public int[] theData_int;
	public string str_a;
	public string str_b;
	public string str_c;
	public string str_d;
}
