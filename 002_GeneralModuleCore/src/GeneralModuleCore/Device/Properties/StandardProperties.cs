/*
 * Standard device properties, each pairing the text given to its constructor with a fixed Id from
 * 1 to 6: ElectronicType 1, ElectronicSerialNumber 2, BoardVersion 3, DriverIc 4, ProductType 5,
 * ProductSerialNumber 6. The abstract base stores the text once and leaves Id to each subclass, so
 * adding a property only takes a constructor that forwards the text and an Id override.
 */
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Device.Properties
{
    /// <summary>
    /// Base of the standard device properties: an id and the text shown.
    /// </summary>
    public abstract class AbstractStandardProperty : IProperty
    {
        protected AbstractStandardProperty(string property)
        {
            // Property has no setter, so the text cannot change after construction.
            Property = property;
        }

        /// <summary>
        /// Each subclass returns a constant; the six shown ids are distinct.
        /// </summary>
        public abstract int Id { get; }

        public string Property { get; }
    }

    public class ElectronicTypeProperty : AbstractStandardProperty
    {
        public ElectronicTypeProperty(string property) : base(property) { }

        public override int Id => 1;
    }

    public class ElectronicSerialNumberProperty : AbstractStandardProperty
    {
        public ElectronicSerialNumberProperty(string property) : base(property) { }

        public override int Id => 2;
    }

    public class BoardVersionProperty : AbstractStandardProperty
    {
        public BoardVersionProperty(string property) : base(property) { }

        public override int Id => 3;
    }

    public class DriverIcProperty : AbstractStandardProperty
    {
        public DriverIcProperty(string property) : base(property) { }

        public override int Id => 4;
    }

    public class ProductTypeProperty : AbstractStandardProperty
    {
        public ProductTypeProperty(string property) : base(property) { }

        public override int Id => 5;
    }

    public class ProductSerialNumberProperty : AbstractStandardProperty
    {
        public ProductSerialNumberProperty(string property) : base(property) { }

        public override int Id => 6;
    }
}
