namespace BusinessAssistant
{
    /// <summary>
    /// 下拉列表项：Id 为值，Name 为显示文字
    /// </summary>
    public class ZD
    {
        public ZD(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; set; }

        public string Name { get; set; }
    }
}
