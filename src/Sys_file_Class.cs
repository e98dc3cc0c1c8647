/*
 * Plain value type grouping a file's ID, type, name, size and address.
 */
namespace RV2000
{
    internal struct Sys_file_Class
    {
        public int ID;
        public int typeID;
        public string Name;
        public int size;
        public int Addr;
    }
}
