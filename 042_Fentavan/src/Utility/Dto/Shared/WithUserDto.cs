namespace Fentavan.Utility.Dto.Shared
{
    /// <summary>
    /// The creator, last modifier and deleter of an audited DTO that carries its users.
    /// </summary>
    public class WithUserDto
    {
    }
}
