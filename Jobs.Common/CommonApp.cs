namespace Jobs.Common
{
	public static class CommonApp
	{
		public static class Settings
		{
			// the device id is the Android id that the app collects into the register's tokens
			public static string DeviceId
			{
				get
				{
					string id;
					return Singleton<Register>.Instance.Tokens.TryGetValue ("AndroidId", out id) ? id : null;
				}
			}
		}
	}
}
