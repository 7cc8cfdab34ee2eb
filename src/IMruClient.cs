/*
 * Declares a contract for objects that open a file by name.
 */
using System;




namespace Lamination_PRO
{
    public interface IMruClient
    {
        void OpenMruFile(String fileName);
    }
}
