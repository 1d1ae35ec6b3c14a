/*
 * Fits a cubic spline through sample points stored as rows of a two-column array, with the input
 * (volt) in one column and the output value in the other, and evaluates the curve in both
 * directions. setup_matrix fills an augmented tridiagonal system whose unknowns are the slopes at
 * each point. matrix_elimination solves that system in place, leaving the solution in the last
 * column. calculate_y_value takes per-point slopes in a separate array and applies them in Hermite
 * form on the bracketing interval. calculate_x_value inverts the curve by finding the interval
 * whose values bracket the target and then bisecting it with calculate_y_value.
 */
using System;
using System.Windows.Forms;

namespace SensorLinearisationAlarmPlugin
{
    class cubicspline
    {
        /// <summary>
        /// Column indices into every point array: x, the input, is column 0 and y, the output, is
        /// column 1.
        /// </summary>
        int _iVolt = 0;
        int _iValue = 1;
        
        /// <summary>
        /// Needs at least two points with distinct x and a matrix of at least i_iPt rows by i_iPt+1
        /// columns. Only that block is cleared and filled, and column i_iPt holds the right-hand
        /// side. Interior row j is the continuity condition for slope k_j. The first and last rows
        /// use the end conditions 2k0+k1 = 3Δy/h and k(n-2)+2k(n-1) = 3Δy/h.
        /// </summary>
        public void setup_matrix(ref double[,] r_dMatrix , double[,] i_dPoint, int i_iPt )
        {
            /*0~n-1 行いを 0にクリア*/
            for ( int i = 0 ; i < i_iPt ; ++i) 
                for ( int j = 0 ; j < i_iPt+1 ; ++j) r_dMatrix[i,j] = 0.0;

            /* a 行列の初期化*/
	        /* m(s) = s: 1行 m(0) =2.0/(x1-x0) , m(1) =1/(x1-x0) , m(n+1)=0*/
        	
	        r_dMatrix[0,0] = 2.0/(i_dPoint[1,_iVolt]-i_dPoint[0,_iVolt]) ; 
	        r_dMatrix[0,1] = 1.0/(i_dPoint[1,_iVolt]-i_dPoint[0,_iVolt]) ; 

	        /*1 行から 4行: m(i-1) = 1/(x(i)-x(i-1)) , m(i) = 2*(1/(x(i)-x(i-1) + 1/(x(i+1)-x(i)), m(i+1) = 1/(x(i+1)-x(i))) */

	        for ( int j = 1 ; j < i_iPt-1 ; ++j){	
		        double ht = i_dPoint[j,_iVolt]-i_dPoint[j-1,_iVolt];
		        r_dMatrix[j,j-1] = 1/ht;
		        ht = i_dPoint[j,_iVolt]-i_dPoint[j-1,_iVolt];
		        double htt = i_dPoint[j+1,_iVolt]-i_dPoint[j,_iVolt];
		        r_dMatrix[j,j] = 2*(1/ht+1/htt) ;
		        ht = i_dPoint[(j+1),_iVolt]-i_dPoint[j,_iVolt];
		        r_dMatrix[j,j+1] = 1/ht;
	        }
	        r_dMatrix[i_iPt-1,i_iPt-2] = 1/(i_dPoint[i_iPt-1,_iVolt]-i_dPoint[i_iPt-2,_iVolt]) ;
	        r_dMatrix[i_iPt-1,i_iPt-1] = 2/(i_dPoint[i_iPt-1,_iVolt]-i_dPoint[i_iPt-2,_iVolt]) ;

	        /*右辺を定義する/*右辺*/
	        double t1 = i_dPoint[1,_iValue]-i_dPoint[0,_iValue];
	        double t2 = Math.Pow(i_dPoint[1,_iVolt]-i_dPoint[0,_iVolt],2);
	        // For points (0,0) and (2,4), the first row reads 1.0, 0.5 | 3.0, which is 2k0+k1=6.
	        r_dMatrix[0,i_iPt] = 3*(t1/t2);
	        for ( int j = 1 ; j < i_iPt-1 ; ++j){
		        double ta1 = i_dPoint[(j),_iValue]-i_dPoint[(j-1),_iValue];
		        double ta2 = Math.Pow(i_dPoint[j,_iVolt]-i_dPoint[j-1,_iVolt],2);
		        double ta3 = i_dPoint[(j+1),_iValue]-i_dPoint[j,_iValue];
		        double ta4 = Math.Pow(i_dPoint[j+1,_iVolt]-i_dPoint[j,_iVolt],2);
		        r_dMatrix[j,i_iPt] = 3*(ta1/ta2+ta3/ta4);
	        }

	        double tb1 = i_dPoint[(i_iPt-1),_iValue]-i_dPoint[i_iPt-2,_iValue];
	        double tb2 = Math.Pow(i_dPoint[i_iPt-1,_iVolt]-i_dPoint[i_iPt-2,_iVolt],2);
	        r_dMatrix[i_iPt-1,i_iPt] = 3*(tb1/tb2);
        }

        /// <summary>
        /// Solves the augmented system by Gaussian elimination and then back substitution, leaving
        /// the identity in the square part and the solution in column i_iPt. The pivot is the row
        /// with the largest signed value in column i, not the largest magnitude.
        /// </summary>
        public void matrix_elimination(ref double[,] r_dMatrix,int i_iPt) 
        { 
            for (int i=0 ; i<i_iPt ; ++i){
		        int ipvt = i; /* ipvtに初期値 i をセット*/
		        for (int j = i+1 ; j < i_iPt ; ++j){
		            if (r_dMatrix[j,i] > r_dMatrix[ipvt,i] ) ipvt = j;
		        }
 
		        /* 行の入れ替え*/
		        for (int j = 0 ; j < i_iPt+1 ; ++j){
			        double t3 = r_dMatrix[ipvt,j];
			        r_dMatrix[ipvt,j] = r_dMatrix[i,j];
			        r_dMatrix[i,j] = t3;
			        }
 
		        /* 対角線より下の要素係数を消去*[M1] =>[M2] */
		        for ( int j = (i_iPt) ; j >= i ; --j) {
			        for (int k = i+1; k < i_iPt; ++ k){
				        r_dMatrix[k,j] = r_dMatrix[k,j] - (r_dMatrix[k,i]/r_dMatrix[i,i])*r_dMatrix[i,j];
			        }
		        }
	        }
 
        	/* [M2]=> [M3] */
	        for ( int i = i_iPt-1 ; i >= 0 ; --i) {
        		
		        /*対角要素を１にする*/
		        r_dMatrix[i,i_iPt] = r_dMatrix[i,i_iPt]/r_dMatrix[i,i];
		        r_dMatrix[i,i] = 1.0;
        		
		        /*対角要素より上の要素を消去*/
		        for ( int j = i-1 ; j >= 0 ; --j) {
			        r_dMatrix[j,i_iPt] = r_dMatrix[j,i_iPt] - r_dMatrix[j,i]*r_dMatrix[i,i_iPt];
			        r_dMatrix[j,i] = 0.0;
		        }
	        }
        }

        /// <summary>
        /// Forward mode stops at the first x greater than i_dVolt. Reverse mode stops at the first
        /// x below it and keeps iJIdx as the point just above. An exact x match returns the stored
        /// y. Past the last x, the last interval is used to extrapolate.
        /// </summary>
        public double calculate_y_value(double[,] i_dPtAry , double[] i_dkValAry , double i_dVolt , Boolean i_bReverse)
        {
            double dCal = 0.0;

            int iIdx ;
            int iJIdx=0;
            if(!i_bReverse)
            {
                for(iIdx = 0 ; iIdx<i_dPtAry.GetLength(0) ; iIdx++)
                {
                    iJIdx = iIdx;
                    if(i_dPtAry[iIdx,_iVolt] == i_dVolt) return i_dPtAry[iIdx,_iValue];
                    if(i_dPtAry[iIdx,_iVolt] > i_dVolt) break;
                }
            }
            else
            {
                iJIdx = i_dPtAry.GetLength(0)-1;
                for(iIdx = i_dPtAry.GetLength(0)-1 ; iIdx>=0  ; iIdx--)
                {
                    if(i_dPtAry[iIdx , _iVolt] == i_dVolt) return i_dPtAry[iIdx , _iValue];
                    if( i_dPtAry[iIdx , _iVolt] < i_dVolt ) break;

                    iJIdx = iIdx;
                }
            }

            // An input below the first x has no lower neighbour, so it yields the first y minus
            // 0.001.
            if( iJIdx == 0 ) return i_dPtAry[iJIdx , _iValue] - 0.001;
            
            double x1,x0,y1,y0,t,a1,a0 ;

            x1 = i_dPtAry[iJIdx,_iVolt] ;
            x0 = i_dPtAry[iJIdx-1,_iVolt] ;
            y1 = i_dPtAry[iJIdx,_iValue] ;
            y0 = i_dPtAry[iJIdx-1,_iValue] ;

            // Example: x0=0, x1=2, y0=0, y1=4 and both slopes 2 give a1=a0=0. At i_dVolt=1, t=0.5
            // and the result is the straight-line value 2.
            t = (i_dVolt-x0) / (x1-x0) ;
            a1 = (i_dkValAry[iJIdx-1]*(x1-x0) - (y1-y0)) ;
            a0 = (-i_dkValAry[iJIdx]*(x1-x0) + (y1-y0)) ;

            dCal = (1.0-t)*y0 + t*y1 + t*(1.0-t)*(a1*(1.0-t)+a0*t) ;

            return dCal;
        }

        /// <summary>
        /// Looks for a neighbouring pair whose y values strictly bracket i_dValue, then bisects
        /// that x interval. An exact y match at a point returns its x directly.
        /// </summary>
        public double calculate_x_value(double[,] i_dPtAry , double[] i_dkValAry , double i_dValue , Boolean i_bReverse)
        {
            int iIdx;
            double dY0 = 0;
            double dY1 = 0;
            int iJIdx=0;
            if(!i_bReverse)
            {
                for(iIdx = 0 ; iIdx<i_dPtAry.GetLength(0)-1 ; iIdx++)
                {
                    /*補間点の上下をピックアップ*/
                    dY0 = i_dPtAry[iIdx,_iValue];
                    dY1 = i_dPtAry[iIdx+1,_iValue];
                    iJIdx = iIdx;
                    /*一致してれば帰る*/
                    if(dY0 == i_dValue) return i_dPtAry[iIdx,_iVolt];
                    if(dY1 == i_dValue) return i_dPtAry[iIdx+1,_iVolt];

                    /*任意ポイントの間に入れば終了*/
                    if(check_between_value(dY0,dY1,i_dValue)) break;
                }
                // The loop found no bracket and ran to the end, so iJIdx is set to the last index.
                if(iIdx == i_dPtAry.GetLength(0)-1) iJIdx = iIdx;
            }
            else
            {
                iJIdx = i_dPtAry.GetLength(0)-1;
                for(iIdx = i_dPtAry.GetLength(0)-1 ; iIdx>0 ; iIdx--)
                {
                    iJIdx = iIdx-1;
                    /*補間点の上下をピックアップ*/
                    dY0 = i_dPtAry[iIdx,_iValue];
                    dY1 = i_dPtAry[iIdx-1,_iValue];
                    /*一致してれば帰る*/
                    if(dY0 == i_dValue) return i_dPtAry[iIdx,_iVolt];
                    if(dY1 == i_dValue) return i_dPtAry[iIdx-1,_iVolt];

                    /*任意ポイントの間に入れば終了*/
                    if(check_between_value(dY1,dY0,i_dValue)) break;
                }
                // A reverse scan that reaches index 0 found no bracket, and it is marked the same
                // way as the forward case.
                if(iIdx == 0) iJIdx = i_dPtAry.GetLength(0)-1;
            }

            // When no bracket exists, the result is the last x plus 0.01.
            if(iJIdx == i_dPtAry.GetLength(0)-1) return i_dPtAry[iJIdx , _iVolt]+0.01;

            /* 数値計算により求める*/
            double aa = i_dPtAry[iJIdx , _iVolt];
            double bb = i_dPtAry[iJIdx+1, _iVolt];
            double h = (bb-aa)/2.0;
            double x = aa + h ;
            double fx = 0;
            double a = i_dPtAry[iJIdx , _iValue];
            double b = i_dPtAry[iJIdx+1 , _iValue];

            // Halves [aa,bb] while keeping the target between a and b. It stops when the half
            // width falls to 0.001 or fx equals the target exactly, and returns the last midpoint.
            while(h > 0.001 )
            {
                x = aa + h;
                fx = calculate_y_value(i_dPtAry,i_dkValAry,x,i_bReverse);
                if(fx == i_dValue) break;
                if(check_between_value(a,fx,i_dValue)) 
                {
                    bb = x ;
                    b = fx ;
                }
                else if(check_between_value(fx,b,i_dValue)) 
                {
                    aa = x;
                    a = fx;
                }

                h = (bb-aa)/2.0 ;
            }

            return x;
        }
        
        /// <summary>
        /// True only when i_dValue lies strictly between the two bounds, in either order, so a
        /// value equal to a bound counts as outside.
        /// </summary>
        private Boolean check_between_value(double i_dMin , double i_dMax , double i_dValue)
        {
            if((i_dMin < i_dValue) && (i_dValue < i_dMax)) return true;
            if((i_dMin > i_dValue) && (i_dValue > i_dMax)) return true;

            return false;

        }
    }
}
