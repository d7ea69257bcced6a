// Stand-in for the instrument host's IDataSerializerContainer (Agilent.SA.Types): the serializers of the data types, by type.
using System;
using Agilent.SA.Serialize;

namespace Agilent.SA.Types
{
	public partial interface IDataSerializerContainer
	{
		/// <summary>The serializer of the data type, or null when it has none.</summary>
		IDataSerializer FindDataSerializer(DataContainerType dataType);
	}
}
