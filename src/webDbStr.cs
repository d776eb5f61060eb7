/// <summary>
/// 本地数据库连接字符串。DataBase trims it, so it is never null.
/// </summary>
public class webDbStr
{
    private static string _localStr = "";

    public static string getLocalStr
    {
        get { return _localStr; }
        set { _localStr = value ?? ""; }
    }
}
