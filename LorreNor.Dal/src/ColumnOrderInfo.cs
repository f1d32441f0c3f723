/*
 * Holds an immutable pair of an integer order and a column name, both set only by the constructor.
 */
namespace LorreNor.Dal
{
    public readonly struct ColumnOrderInfo
    {
        private readonly int order;
        private readonly string name;
        /// <summary>
        /// Neither argument is checked, and a default instance has order 0 and a null name.
        /// </summary>
        public ColumnOrderInfo(int order, string name)
        {
            this.order = order;
            this.name = name;
        }

        public int Order => this.order;
        public string Name => this.name;
    }
}
