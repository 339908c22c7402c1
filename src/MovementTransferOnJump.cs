/// <summary>
/// Serializable enum with four members; none has an explicit value, so they take 0 through 3.
/// </summary>
[System.Serializable]
public enum MovementTransferOnJump {
	None,
	InitTransfer,
	PermaTransfer,
	PermaLocked,
}
