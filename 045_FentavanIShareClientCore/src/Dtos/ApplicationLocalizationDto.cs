/*
 * Carries the client's localization data: resource entries keyed by resource name plus the current
 * culture. The constructor creates both, so neither starts out null.
 */
using System.Collections.Generic;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;

namespace Fentavan.IShare.Client.Core.Dtos
{
	public class ApplicationLocalizationDto
	{
		public Dictionary<string, ApplicationLocalizationResourceDto> Resources { get; set; }

		public CurrentCultureDto CurrentCulture { get; set; }

		public ApplicationLocalizationDto()
		{
			Resources = new Dictionary<string, ApplicationLocalizationResourceDto>();

			CurrentCulture = new CurrentCultureDto();
		}
	}
}
