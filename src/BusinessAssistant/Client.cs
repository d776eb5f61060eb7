using System;

namespace BusinessAssistant
{
    /// <summary>
    /// 在线会员
    /// </summary>
    public class Client
    {
        public Guid ID { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        public string Name { get; set; }
    }
}
