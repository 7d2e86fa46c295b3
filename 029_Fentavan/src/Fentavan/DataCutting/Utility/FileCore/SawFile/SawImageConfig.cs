/*
 * Holds the switches for what a saw image labels and the minimum width, height and area a
 * remainder must have.
 */
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class SawImageConfig
    {
       public bool ShowPatternPartIndex{get;set;}
       public bool ShowHeader{get;set;}
       public bool ShowTotalPartIndex{get;set;}
       public bool ShowMatName{get;set;}
       public float MinRemainWidth {get;set;}
       public float MinRemainHeight {get;set;}
       public float MinRemainArea {get;set;}
    }
}
