/*
 * Scroll requests: by page, by step, or to either end.
 */
namespace Agilent.SA.Graph
{
	public enum ScrollType
	{
		PrevPage,   
		NextPage,  
		ScrollUp,    
		ScrollDown,  
		FirstPage,
		LastPage
	};

}
