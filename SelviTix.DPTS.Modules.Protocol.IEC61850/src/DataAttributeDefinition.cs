/*
 * Describes one data attribute as a tree node: its name, data type, value kind, functional
 * constraint and child definitions. The default constructor starts with no children and an Unknown
 * value kind. ToString walks the tree recursively into brace-nested text.
 */
using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	/// <summary>
	/// Data Attribute definition class
	/// </summary>
	[DataContract]
	public class DataAttributeDefinition
	{
		private DataObjectName mDataAttributeName;
		private DataTypeEnum mDataAttributeType;
		private String mFunctionalConstraint;
		private EnumValKind mValkind;
		private DataAttributeDefinition[] mChilds;

		public DataAttributeDefinition()
		{
			mChilds = null;
			mValkind = EnumValKind.Unknown;
		}

		/// <summary>
		/// The backing fields carry no DataMember, so serialization goes through these properties.
		/// </summary>
		[DataMember]
		public DataObjectName Name
		{
			get { return mDataAttributeName; }
			set { mDataAttributeName = value; }
		}

		[DataMember]
		public DataTypeEnum Type
		{
			get { return mDataAttributeType; }
			set { mDataAttributeType = value; }
		}

		[DataMember]
		public EnumValKind ValKind
		{
			get { return mValkind; }
			set { mValkind = value; }
		}

		[DataMember]
		public String FunctionalConstraint
		{
			get { return mFunctionalConstraint; }
			set { mFunctionalConstraint = value; }
		}

		[DataMember]
		public DataAttributeDefinition[] Children
		{
			get { return mChilds; }
			set { mChilds = value; }
		}
		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			String s = "{ ";

			s += string.Format("Name: '{0}'", this.Name);
			s += string.Format(", Type: '{0}'", this.Type);

			// A leaf with null Children prints no Children section, while an empty array prints an
			// empty pair of braces.
			if (this.Children != null)
			{
				s += ", Children: { ";

				// Children are separated by commas. A node with one leaf child yields { Name: 'n',
				// Type: 't', Children: { { Name: 'c', Type: 'u' } } }, and a null child element
				// throws at the ToString call.
				for (int i = 0; i < this.Children.Length; i++)
				{
					if (i != 0)
						s += ", ";

					s += this.Children[i].ToString();
				}

				s += " }";
			}

			s += " }";

			return s;
		}
	}
}
