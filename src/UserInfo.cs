using System.Drawing;

/// <summary>
/// 用户信息
/// </summary>
public class UserInfo
{
    /// <summary>
    /// All members except GetP are static, so every UserInfo instance and every form share one
    /// signed-in user's values.
    /// </summary>
    public static string getPath { get; set; }
    /// <summary>
    /// 用户类型
    /// </summary>
    public static string Usertype { get; set; }
    public static string UsertypeID { get; set; }

    /// <summary>
    /// 公司电话
    /// </summary>
    public static string Comtel { get; set; }

    /// <summary>
    /// 公司手机
    /// </summary>
    public static string Commob { get; set; }

    /// <summary>
    /// 市场地址
    /// </summary>
    public static string Commarket { get; set; }

    /// <summary>
    /// 地址
    /// </summary>
    public static string Comadd { get; set; }

    /// <summary>
    /// 公司联系人
    /// </summary>
    public static string Comfzr { get; set; }

    /// <summary>
    /// 公司产品
    /// </summary>
    public static string Comcp { get; set; }

    /// <summary>
    /// 公司名称
    /// </summary>
    public static string Company { get; set; }
    /// <summary>
    /// 用户可用金额
    /// </summary>
    public static string userAccount { get; set; }
    /// <summary>
    /// 用户可用积分
    /// </summary>
    public static string userIntegral { get; set; }

    /// <summary>
    /// 用户名
    /// </summary>
    public static string Uid { set; get; }
    /// <summary>
    /// 用户编号
    /// </summary>
    public static string UserName { get; set; }
    /// <summary>
    /// 密码
    /// </summary>
    public static string UserPwd { set; get; }

    #region 权限

    /// <summary>
    /// 权限
    /// </summary>
    public static string QuanXian { set; get; }

    #endregion

    /// <summary>
    /// 验证
    /// </summary>
    public static string yanzheng { get; set; }

    /// <summary>
    /// 是否记住用户名
    /// </summary>
    public static bool cksavepwd { get; set; }

    /// <summary>
    /// 是否自动登录
    /// </summary>
    public static bool ckautologin { get; set; }

    /// <summary>
    /// 会员编号
    /// </summary>
    public static string vipinfoid { set; get; }

    /// <summary>
    /// 窗体初始化时的位置
    /// </summary>
    public System.Drawing.Point GetP { get; set; }

    /// <summary>
    /// 静态构造函数：第一次使用前置空，新建实例不清掉已登录的用户
    /// </summary>
    static UserInfo()
    {
        Uid = "";
        UserPwd = "";
        QuanXian = "";
    }
}
