/*
 * Three values numbered from zero: V2P = 0, V2I = 1, I2P = 2.
 */
namespace BELVOLIO 
{
	public enum TF_TYPE 
	{
        V2P = 0,
        V2I,
        I2P    
	}
}
