using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class TrimmedNest : CutPlanNest
{
	private int trimIndex;

	private double trimLeft;

	private double trimTop;

	private double trimRight;

	private double trimBottom;

	protected int boardWidthSteps;

	protected int trimLeftSteps;

	protected int trimTopSteps;

	protected int trimRightSteps;

	protected int trimBottomSteps;

	protected int int_23;

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void CalcBoardSize()
	{
		boardWidthSteps = (int)Math.Round(GetCurrentBoard().GetPartHeight() / gridStep);
		// boardCells is the board height in whole steps times boardLengthSteps. For example, a height of 2070
		// with a step of 10 gives 207 steps.
		boardCells = (double)boardWidthSteps * boardLengthSteps;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool CheckStripSetup()
	{
		CalcBoardSize();
		// An empty parts array fails the setup check and leaves a message in errorMessage.
		// CalcBoardSize still runs first.
		if (parts.Length != 0)
		{
			return true;
		}
		errorMessage = HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7332);
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override bool IsOrientationFlexible()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void ResetExtraSizes()
	{
		// Resets the sequence used by TryGetExtraSize, so the next trim read is the left one.
		trimIndex = 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override bool TryGetExtraSize(double double_14, ref int int_24)
	{
		// Successive calls fill the trims in the order left, right, top, bottom. This is not the
		// same order as the setters.
		if (trimIndex == 0)
		{
			TrySnapToGrid(double_14, ref trimLeft, out int_24);
		}
		else if (trimIndex == 1)
		{
			TrySnapToGrid(double_14, ref trimRight, out int_24);
		}
		else if (trimIndex == 2)
		{
			TrySnapToGrid(double_14, ref trimTop, out int_24);
		}
		else
		{
			TrySnapToGrid(double_14, ref trimBottom, out int_24);
		}
		trimIndex++;
		// Returns true for the first three trims and false once the bottom trim is read. Further
		// calls keep overwriting the bottom trim.
		return trimIndex <= 3;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void BeforeCalc()
	{
		base.BeforeCalc();
		// Trims are converted into grid steps only after the base setup, because they use
		// gridStep.
		trimLeftSteps = (int)Math.Round(trimLeft / gridStep);
		trimTopSteps = (int)Math.Round(trimTop / gridStep);
		trimRightSteps = (int)Math.Round(trimRight / gridStep);
		trimBottomSteps = (int)Math.Round(trimBottom / gridStep);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override bool CheckPartsFitBoard()
	{
		for (int num = 0; num < GetRemainingItems().GetPartCount(); num++)
		{
			RectanglePart fentavanGClass = (RectanglePart)(object)GetRemainingItems().GetParts(num);
			bool flag = false;
			for (int num2 = 0; num2 < GetPartItem().GetPartCount(); num2++)
			{
				FentavanActivePart activePartById = GetPartItem().GetActivePartById(num2);
				// A part fits if its width and height each fit some board. If the part's CanRotate allows it,
				// the part is also tried rotated 90 degrees. The trims are not subtracted here.
				if (fentavanGClass.GetPartWidth() <= activePartById.GetPartWidth() && fentavanGClass.GetPartHeight() <= activePartById.GetPartHeight())
				{
					flag = true;
					break;
				}
				if (fentavanGClass.CanRotate() && fentavanGClass.GetPartWidth() <= activePartById.GetPartHeight() && fentavanGClass.GetPartHeight() <= activePartById.GetPartWidth())
				{
					flag = true;
					break;
				}
			}
			// The first part that fits no board stops the check, and its id goes into errorMessage.
			if (!flag)
			{
				errorMessage = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7400), fentavanGClass.GetPartId());
				return false;
			}
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetTrimLeft()
	{
		return trimLeft;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetTrimLeft(double _TrimLeft)
	{
		trimLeft = _TrimLeft;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetTrimTop()
	{
		return trimTop;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetTirmTop(double _trimTop)
	{
		trimTop = _trimTop;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetTrimRight()
	{
		return trimRight;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetTrimRight(double _TrimRight)
	{
		trimRight = _TrimRight;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetTrimBottom()
	{
		return trimBottom;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetTrimBottom(double _TrimBottom)
	{
		trimBottom = _TrimBottom;
	}
}
