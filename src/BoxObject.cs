/*
 * An empty serializable record, kept in save lists such as listBoxes.
 */
using System;

namespace Bravivio {
	[Serializable]
	public class BoxObject {
	}
}
