/*
 * Pairs a display name with an array of LMProcessor.Pt points, both fixed after construction by
 * private setters.
 */
namespace LMGui
{
    class DataItem
    {
        public DataItem(string name, LMProcessor.Pt[] data)
        {
            this.Name = name;
            // The caller's array itself is stored, so later changes to its elements show through
            // Data.
            this.Data = data;
        }

        public string Name { get; private set; }
        public LMProcessor.Pt[] Data { get; private set; }

        /// <summary>
        /// Converting the item to text yields only its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
