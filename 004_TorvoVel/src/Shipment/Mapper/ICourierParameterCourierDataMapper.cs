/*
 * Declares mapping courier parameter values onto courier data of the same type T.
 */
using TorvoVel.Shipment;

namespace TorvoVel.Shipment.Mapper
{
    public interface ICourierParameterCourierDataMapper<T> where T: ICourierData
    {
        T Map(T courierData, CourierParameterValuesSelector from);
    }
}
