namespace BusinessAssistant
{
    /// <summary>
    /// MessageType Updating
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// 发送消息
        /// </summary>
        Receive = 0,// 发送消息

        /// <summary>
        /// Members carry explicit numbers from 0 to 11 with no gaps, so casting to int yields
        /// exactly these values. Keep each number fixed and add new kinds at the end, because
        /// renumbering would change what an already stored or exchanged integer means.
        /// </summary>
        UserEnter = 1,// 用户进入
        // The user leaves the chat
        UserLeave = 2,// 用户离开

        /// <summary>
        /// Whisper sent. 悄悄话消息
        /// </summary>
        ReceiveWhisper = 3,// 收到悄悄话 消息

        /// <summary>
        /// 收到钥匙。
        /// </summary>
        ReceiveKey = 4,//收到钥匙

        /// <summary>
        /// Receive a picture 收到图片消息
        /// </summary>
        ReceiveImg = 5,// 收到图片消息

        /// <summary>
        /// 收到布尼值。
        /// </summary>
        ReceiveBn = 6,//收到布尼值


        /// <summary>
        /// 请求。
        /// </summary>
        Request = 7,//请求

        /// <summary>
        /// 请求同意
        /// </summary>
        RequestOK = 8,//请求同意

        /// <summary>
        /// 请求取消
        /// </summary>
        RequestCancel = 9,//请求取消

        /// <summary>
        /// 删除好友。
        /// </summary>
        deleteFriend = 10,//删除好友

        /// <summary>
        /// 注销。
        /// </summary>
        loginOut = 11,//注销
    }
}
