/*
 * Request carrying one Guid Id, a BingType binding kind and a language code.
 */
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using System;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public class BingMachineInput
    {
        public Guid Id { get; set; }
        public BingType BingType { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        public string LanguageCode { get; set; }
    }
}
