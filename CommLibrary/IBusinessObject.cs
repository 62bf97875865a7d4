/*
 * Contract for persistable objects: insert, update, delete, select and schema operations that
 * return ints, plus validation that can report why an object is invalid.
 */
using System.Data;

namespace CommLibrary
{
    public interface IBusinessObject
    {
        int DoInsert();
        int DoUpdate();
        int DoDelete();
        int DoSelectOne();
        int DoUpdateSchema();
        int DoSelect(ref DataSet ds);
        DataSet DoSelect();
        bool IsValid(out string invalidReason);
        bool IsValid();       
    }
}
