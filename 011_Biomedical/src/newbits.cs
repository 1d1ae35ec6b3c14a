/*
 * Static helpers that append a range of one byte array to another, copy out a sub-range, reverse
 * an array, and write bytes to a file. Each array helper returns a new array, and -1 bounds pick
 * defaults that differ between methods.
 */
using System;
using System.IO;

namespace Biomedical
{
	public class newbits
	{
		//joins two arrays together
		public static byte[] joinarrays(byte[] array1, byte[] array2, int startval, int endval)
		{
			int length = endval-startval;
			// A -1 start means 0 and a -1 end means array2.Length, so (-1,-1) appends all of
			// array2.
			if((startval==-1)||(endval==-1))
			{
				if(startval==-1){startval=0;}
				if(endval==-1){endval=array2.Length;}
				length = endval-startval;
			}
			
			byte[] slice = new byte[length];
			byte[] joined = new byte[slice.Length+array1.Length];

			int index = -1;
			for(int col=startval; col<endval; col++)
			{
				index++;
				slice[index] = array2[col];
			}
			array1.CopyTo(joined, 0);
			slice.CopyTo(joined, array1.Length);
			return joined;
		}
		
		public static byte[] cutarray(byte[] arrayin, int startval, int endval)
		{
			if((startval==-1)||(endval==-1)){
				// These defaults drop the first and last byte: for 5 bytes, (-1,-1) copies indices
				// 1 to 3.
				if(startval==-1){startval=1;}
				if(endval==-1){endval=arrayin.Length-1;}
			}
				
			byte[] cut = new byte[endval-startval];
			int index = -1;
			for(int i=startval; i<endval; i++)
			{
				index++;
				cut[index] = arrayin[i];
			}
			return cut;
		}
		
		public static byte[] reversearray(byte[] arrayin)
		{
			byte[] arrayout = new byte[arrayin.Length];
			int index = -1;
			// index walks forward while i walks back, so {1,2,3} becomes {3,2,1}.
			for(int i=arrayout.Length-1; i>=0; i--)
			{
				index++;
				arrayout[index] = arrayin[i];
			}
			return arrayout;
		}
     	
		public static bool writefile(string fileout, byte[] buffer)
		{
			bool flag;
			try {
			// FileMode.Create overwrites an existing file, and any exception in the try returns
			// false.
			FileStream pFileStream = new FileStream(fileout, FileMode.Create, FileAccess.ReadWrite);
			BinaryWriter r = new BinaryWriter(pFileStream);
			r.Write(buffer);
			r.Close();
			flag = true;
			} catch {
				flag = false;
			}
			return flag;
		}
	}
}
