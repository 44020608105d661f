namespace WindowsFormsApp1.BallMatching
{
    using System;
    using System.Collections.Generic;

    using AnalyzePhantom;

    /* 검출된 볼들을 팬텀의 row 단위로 묶음 (영상의 위쪽 row부터) */
    public class HorizontalLine
    {
        private List<Ellipse> circles;

        public HorizontalLine(List<Ellipse> circles)
        {
            this.circles = circles;
        }

        public List<BallLine> HorizontalLines()
        {
            List<BallLine> lines = new List<BallLine>();
            List<Ellipse> rest = new List<Ellipse>(circles);
            rest.Sort(new EllipseComparer.YX()); // 아래쪽 볼이 앞, 가장 위의 볼이 마지막

            // Each pass removes at least its seed ball, so the loop ends and every ball lands in
            // exactly one row.
            while (rest.Count > 0)
            {
                // 남은 볼 중 가장 위의 볼에서 시작하여 좌우로 row를 따라감
                LinkedList<Ellipse> line = new LinkedList<Ellipse>();
                // Seeds the row with the last ball of the sorted order; removing from the end is
                // cheap.
                line.AddFirst(rest[rest.Count - 1]);
                rest.RemoveAt(rest.Count - 1);
                Follow(line, rest, 1);
                Follow(line, rest, -1);
                lines.Add(new BallLine(line));
            }
            return lines;
        }

        // dir 방향(1 : 오른쪽, -1 : 왼쪽)으로 row의 직선 위에 놓인 가장 가까운 볼을 차례로 붙임
        private void Follow(LinkedList<Ellipse> line, List<Ellipse> rest, int dir)
        {
            EllipseComparer.StraightDistance sd = new EllipseComparer.StraightDistance();
            while (true)
            {
                LinkedListNode<Ellipse> node = dir > 0 ? line.Last : line.First;
                Ellipse cur = node.Value;

                // 기울기는 현재 볼과 최대 3개 앞의 이웃 볼을 잇는 직선으로 (휘어진 row 대응)
                LinkedListNode<Ellipse> back = node;
                for (int k = 0; k < 3; k++)
                {
                    LinkedListNode<Ellipse> b = dir > 0 ? back.Previous : back.Next;
                    if (b == null) break;
                    back = b;
                }
                // A lone seed uses slope 0; e.g. cur (100,50) and back (40,44) give 6/60 = 0.1.
                double slope = back == node ? 0 : (double)(cur.y - back.Value.y) / (cur.x - back.Value.x);
                sd.Set(slope, cur);

                Ellipse next = null;
                foreach (Ellipse e in rest)
                {
                    // Candidates must lie strictly ahead in dir and within cur.h of the line
                    // through cur.
                    if ((e.x - cur.x) * dir <= 0 || sd.Distance(e) > cur.h) continue;
                    // Nearest by horizontal distance; on a tie the earlier ball in rest wins.
                    if (next == null || Math.Abs(e.x - cur.x) < Math.Abs(next.x - cur.x)) next = e;
                }
                if (next == null) return;

                rest.Remove(next);
                if (dir > 0) line.AddLast(next);
                else line.AddFirst(next);
            }
        }
    }
}
