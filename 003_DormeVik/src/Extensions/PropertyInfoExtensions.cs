/*
 * Classifies reflected properties by the marker attributes declared on them, checking only
 * attributes applied directly to the property because inherit is false. Each method tests a
 * different set of attributes, so a property can fail more than one test. For example, a property
 * with only ViewAttribute is neither attribute-free nor hidden-column, and it is not insertable.
 * Attributes outside the listed ones never affect any result.
 */
using DranoVex.Classes;
using System.Reflection;

namespace DormeVik.Extensions
{
    public static class PropertyInfoExtensions
    {
        public static bool HasIdentifierAttribute( this PropertyInfo property )
        {
            return property.GetCustomAttribute( typeof( IdentifierAttribute ), false ) != null;
        }

        /// <summary>
        /// With identifier set to true, an identifier-marked property still counts as insertable,
        /// and only View, Parent and Children attributes exclude it. With the default of false,
        /// IdentifierAttribute excludes it too.
        /// </summary>
        public static bool IsInsertable( this PropertyInfo property, bool identifier = false )
        {
            IdentifierAttribute identifierAttribute = (IdentifierAttribute)property.GetCustomAttribute( typeof( IdentifierAttribute ), false );
            ViewAttribute viewAttribute = (ViewAttribute)property.GetCustomAttribute( typeof( ViewAttribute ), false );
            ParentAttribute parentAttribute = (ParentAttribute)property.GetCustomAttribute( typeof( ParentAttribute ), false );
            ChildrenAttribute childrenAttribute = (ChildrenAttribute)property.GetCustomAttribute( typeof( ChildrenAttribute ), false );

            if( identifier )
                return ( viewAttribute == null && parentAttribute == null && childrenAttribute == null );
            else
                return ( identifierAttribute == null && viewAttribute == null && parentAttribute == null && childrenAttribute == null );
        }

        /// <summary>
        /// Checks six attributes. A property carrying any one of them, GUIDAttribute or
        /// RelationshipAttribute included, returns false.
        /// </summary>
        public static bool HasNoAttributes( this PropertyInfo property )
        {
            IdentifierAttribute identifierAttribute = (IdentifierAttribute)property.GetCustomAttribute( typeof( IdentifierAttribute ), false );
            GUIDAttribute guidAttribute = (GUIDAttribute)property.GetCustomAttribute( typeof( GUIDAttribute ), false );
            ViewAttribute viewAttribute = (ViewAttribute)property.GetCustomAttribute( typeof( ViewAttribute ), false );
            ParentAttribute parentAttribute = (ParentAttribute)property.GetCustomAttribute( typeof( ParentAttribute ), false );
            ChildrenAttribute childrenAttribute = (ChildrenAttribute)property.GetCustomAttribute( typeof( ChildrenAttribute ), false );
            RelationshipAttribute relationshipAttribute = (RelationshipAttribute)property.GetCustomAttribute( typeof( RelationshipAttribute ), false );

            return ( identifierAttribute == null && guidAttribute == null && viewAttribute == null && parentAttribute == null && childrenAttribute == null && relationshipAttribute == null );
        }

        public static bool HasAttributeOfHiddenColumn( this PropertyInfo property )
        {
            IdentifierAttribute identifierAttribute = (IdentifierAttribute)property.GetCustomAttribute( typeof( IdentifierAttribute ), false );
            GUIDAttribute guidAttribute = (GUIDAttribute)property.GetCustomAttribute( typeof( GUIDAttribute ), false );
            ParentAttribute parentAttribute = (ParentAttribute)property.GetCustomAttribute( typeof( ParentAttribute ), false );
            ChildrenAttribute childrenAttribute = (ChildrenAttribute)property.GetCustomAttribute( typeof( ChildrenAttribute ), false );
            RelationshipAttribute relationshipAttribute = (RelationshipAttribute)property.GetCustomAttribute( typeof( RelationshipAttribute ), false );

            // ViewAttribute is not in this set, so view-only properties do not count as hidden
            // columns here.
            return ( identifierAttribute != null || guidAttribute != null || parentAttribute != null || childrenAttribute != null || relationshipAttribute != null );
        }
    }
}
