/// <summary>
/// Holds an integer STT, a Name string and an integer isCatelogy.
/// </summary>
public class CatChar
{
    public int STT { set; get; }
    public string Name{set;get;}
    public int isCatelogy { set; get; }
}
