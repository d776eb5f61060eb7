namespace BusinessAssistant
{
    /// <summary>
    /// 消息列表
    /// </summary>
    public class MessageList
    {
    }
}
