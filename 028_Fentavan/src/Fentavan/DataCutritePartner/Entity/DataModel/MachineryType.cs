/*
 * Lists machine kinds; the first member, value zero, is the default.
 */
namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    public enum MachineryType
    {
        默认,
        极东,
        力能,
        南兴自动贴标,
        华美隆,
        先达,
        星辉,
        德沃德,
        南兴,
        帝鼎,
        力能ABC
    }

}
