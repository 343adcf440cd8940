// Stand-in for the Colyseus schema types: the base class of room states and the list type for
// schema arrays.
using System.Collections.Generic;

namespace Colyseus.Schema
{
	public class Schema
	{
	}

	public class ArraySchema<T> : List<T>
	{
	}
}
