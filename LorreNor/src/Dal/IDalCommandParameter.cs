/*
 * Describes one command parameter. Each optional facet (UDT type name, precision, scale and size)
 * has a Specified flag saying whether its value is set.
 */
using System;
using System.Data;

namespace LorreNor.Dal
{
	public interface IDalCommandParameter
	{
		ParameterDirection Direction { get; }

		String DbTypeString { get; }

		Boolean UdtTypeNameSpecified { get; }

		String UdtTypeName { get; }

		Boolean PrecisionSpecified { get; }

		Byte Precision { get; }

		Boolean ScaleSpecified { get; }

		Byte Scale { get; }

		Boolean SizeSpecified { get; }

		Int32 Size { get; }

		Object ParameterValue { get; set; }

		String Name { get; }
	}
}
