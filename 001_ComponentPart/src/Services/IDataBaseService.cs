/*
 * Declares one conversion from a product type string to a device type name.
 */
using System;

namespace ComponentPart.Services
{
    public interface IDataBaseService
    {
        String ProductTypeToDeviceTypeName(String productType);
    }
}
