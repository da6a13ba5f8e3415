using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Describes the properties of the setup rows and objects to the bindings so that a value
    /// equal to the property's current one is not written. Mono's bindings write the value they
    /// have just shown in a control back into the row (the control tells its change while the
    /// binding sets it); for setters that act on the setup beyond the value (a River zone's type
    /// picks the module again, Fast puts the default sensibility back) that write-back would
    /// change the setup on a mere display.
    /// </summary>
    public class ChangedValueTypeDescriptionProvider : TypeDescriptionProvider
    {
        #region Constructor

        public ChangedValueTypeDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(object)))
        {
        }

        #endregion

        #region Methods

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new ChangedValueTypeDescriptor(base.GetTypeDescriptor(objectType, instance));
        }

        private class ChangedValueTypeDescriptor : CustomTypeDescriptor
        {
            #region Constructor

            public ChangedValueTypeDescriptor(ICustomTypeDescriptor parent)
                : base(parent)
            {
            }

            #endregion

            #region Methods

            public override PropertyDescriptorCollection GetProperties()
            {
                return Wrap(base.GetProperties());
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                return Wrap(base.GetProperties(attributes));
            }

            private static PropertyDescriptorCollection Wrap(PropertyDescriptorCollection properties)
            {
                List<PropertyDescriptor> wrapped = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor property in properties)
                {
                    wrapped.Add(new ChangedValuePropertyDescriptor(property));
                }
                return new PropertyDescriptorCollection(wrapped.ToArray(), true);
            }

            #endregion
        }

        private class ChangedValuePropertyDescriptor : PropertyDescriptor
        {
            #region Fields

            private readonly PropertyDescriptor _property;

            #endregion

            #region Constructor

            public ChangedValuePropertyDescriptor(PropertyDescriptor property)
                : base(property)
            {
                _property = property;
            }

            #endregion

            #region Properties

            public override Type ComponentType
            {
                get { return _property.ComponentType; }
            }

            public override bool IsReadOnly
            {
                get { return _property.IsReadOnly; }
            }

            public override Type PropertyType
            {
                get { return _property.PropertyType; }
            }

            public override bool SupportsChangeEvents
            {
                get { return _property.SupportsChangeEvents; }
            }

            #endregion

            #region Methods

            public override bool CanResetValue(object component)
            {
                return _property.CanResetValue(component);
            }

            public override object GetValue(object component)
            {
                return _property.GetValue(component);
            }

            public override void ResetValue(object component)
            {
                _property.ResetValue(component);
            }

            /// <summary>
            /// Writes the value only when it differs from the current one; arrays (a check list's
            /// values) differ when an element does.
            /// </summary>
            public override void SetValue(object component, object value)
            {
                if (!StructuralComparisons.StructuralEqualityComparer.Equals(_property.GetValue(component), value))
                {
                    VilleggioBindingItem.WriteValue(_property, component, value);
                }
            }

            public override bool ShouldSerializeValue(object component)
            {
                return _property.ShouldSerializeValue(component);
            }

            public override void AddValueChanged(object component, EventHandler handler)
            {
                _property.AddValueChanged(component, handler);
            }

            public override void RemoveValueChanged(object component, EventHandler handler)
            {
                _property.RemoveValueChanged(component, handler);
            }

            #endregion
        }

        #endregion
    }
}
