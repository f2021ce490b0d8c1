namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Applies what a reply granted (ProductReceivableEntity) to the local user data.
	/// </summary>
	public static class ProductReceivableEntityExt
	{
		/// <summary>
		/// Each part the reply holds is added or updated in MyUserData; the parts it lacks are left
		/// as they were.
		/// </summary>
		public static void ApplyReceivableProductToMyUserData(this ProductReceivableEntity product)
		{
			var userData = MyUserData.Instance;
			if (product.user != null)
			{
				userData.UpdateUserData(product.user);
			}
			if (product.userItems != null)
			{
				foreach (var userItem in product.userItems)
				{
					userData.AddOrUpdateUserItem(userItem);
				}
			}
			if (product.userGameItems != null)
			{
				userData.AddOrUpdateUserGameItems(product.userGameItems);
			}
			if (product.userAvatarParts != null)
			{
				userData.AddOrUpdateAvatarPartDataList(product.userAvatarParts);
			}
			if (product.userExtensions != null)
			{
				foreach (var userExtension in product.userExtensions)
				{
					userData.AddOrUpdateUserExtension(userExtension);
				}
			}
			if (product.players != null)
			{
				foreach (var player in product.players)
				{
					userData.AddOrUpdatePlayer(player);
				}
			}
		}
	}
}
