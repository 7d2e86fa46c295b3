/*
 * Marker type naming the "Multilingual" localization resource; it has no members.
 */
using Volo.Abp.Localization;

namespace Fentavan.Multilingual.Localization;

[LocalizationResourceName("Multilingual")]
public class MultilingualResource;
