/*
 * Defines named integer codes for the stages of a client connection. Most loading stages come in
 * pairs of an in-progress code and a Done code, and four server and connection states follow at
 * the end.
 */
namespace DALLEVIK.i61850.Client
{
	public enum ClientConnectionStatus
	{
		/// <summary>
		/// Zero is also the value an unassigned field of this enum type holds.
		/// </summary>
		Model_Empty = 0,
		VMDNames = 1,
		VMDNamesDone = 2,
		VMDObjectTypes = 3,
		VMDObjectTypesDone = 4,
		VMDObjectValues = 5,
		VMDObjectValuesDone = 6,
		VMDListDataSetNames = 7,
		VMDListDataSetMembers = 8,
		VMDListDataSetMembersDone = 9,
		ObjectNames = 10,
		ObjectNamesDone = 11,
		ObjectTypes = 12,
		ObjectTypesDone = 13,
		ObjectValues = 14,
		ObjectValuesDone = 15,
		ListNames = 16,
		ListNamesDone = 17,
		ListMembers = 18,
		ListMembersDone = 19,
		LogicalDeviceNames = 20,
		LogicalDeviceNamesDone = 21,
		LogicalDeviceContents = 22,
		LogicalDeviceContentsDone = 23,
		LogicalDeviceListMembers = 24,
		LogicalDeviceListMembersDone = 25,
		/// <summary>
		/// Codes 30 to 33 are declared before 26 to 29, so the order in the source differs from the
		/// numeric order.
		/// </summary>
		VMDJournalNames = 30,
		VMDJournalNamesDone = 31,
		VMDJournalStatus = 32,
		VMDJournalStatusDone = 33,
		LogicalDeviceJournalNames = 26,
		LogicalDeviceJournalNamesDone = 27,
		LogicalDeviceJournalStatus = 28,
		LogicalDeviceJournalStatusDone = 29,
		ServerUP = 34,
		ServerDown = 35,
		StartConnection = 36,
		ServerConnecting = 37
	}
}
