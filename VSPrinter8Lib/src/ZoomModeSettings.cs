/*
 * Zoom mode values numbered 0 to 5, each set explicitly so the numbers stay fixed.
 */
namespace VSPrinter8Lib {
    
    
    public enum ZoomModeSettings {
        
        zmPercentage = 0,
        
        zmThumbnail = 1,
        
        zmTwoPages = 2,
        
        zmWholePage = 3,
        
        zmPageWidth = 4,
        
        zmStretch = 5,
    }
}
