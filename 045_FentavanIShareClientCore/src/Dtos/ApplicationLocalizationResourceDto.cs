/*
 * Holds one localization resource's texts by key and its base resource names; only Texts is
 * created up front.
 */
using System.Collections.Generic;

namespace Fentavan.IShare.Client.Core.Dtos
{
	public class ApplicationLocalizationResourceDto
	{
		public Dictionary<string, string> Texts { get; set; }

		public List<string> BaseResources { get; set; }

		public ApplicationLocalizationResourceDto()
		{
			Texts = new Dictionary<string, string>();
		}
	}
}
