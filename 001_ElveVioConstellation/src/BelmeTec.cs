/*
 * Keeps one TCP link to a positioning unit, rebuilds framed packets from the byte stream on a
 * background thread, and turns each sensor frame into a position and heading. Init connects and
 * starts dataReceive, which loops while the static Connected flag is true; ShutDown clears that
 * flag and closes the socket. Each sensor frame fills the static sensorMsg with eight distances, a
 * compass value and four transponder ids. estimateByTransponder and estimatePosition then
 * intersect range circles around two configured transponders, and the result goes to the
 * registered data callback. Callbacks, the transponder table and the SetConstellaton values should
 * be set before Init, because the receive thread reads them on every frame.
 */
using System;

using System.Net;
using System.Net.Sockets;
using System.Threading;


namespace ElveVio.Constellation
{
    public class BelmeTec
    {
		#region Internal Function

        /// <summary>
        /// The data calback
        /// </summary>
		public delegate void BelmeTec_DATA_CALLBACK_FUNC(BelmeTecCommMsg Msg);
		/// <summary>
		/// Receives status text and exception messages, both from the caller's thread (Init,
		/// ShutDown, setTransponderID) and from the receive thread.
		/// </summary>
		public delegate void BelmeTec_Service_CALLBACK_FUNC(string Msg);

		/// <summary>
		/// Size of decodeBuffer, which holds the partial and complete frames not yet consumed.
		/// </summary>
		private const int MAXLEN = 8192;
		/// <summary>
		/// A frame starts with the pair STX0, STX1 and ends with the pair ETX0, ETX1; dataReceive
		/// takes the first start pair and then the first end pair after it.
		/// </summary>
		private const int STX0 = 94;
		private const int STX1 = 2;
		private const int ETX0 = 94;
		private const int ETX1 = 13;
		/// <summary>
		/// Offsets from the first start byte: DIDPOS is the device id byte, LENPOS the payload
		/// length byte, and DATAPOS the first payload byte.
		/// </summary>
		private const int DIDPOS = 4;
		private const int LENPOS = 5;
		private const int DATAPOS = 6;
		/// <summary>
		/// A whole frame is payload length plus 9 bytes, so the end pair's position must be
		/// StartPos + packLen + 7; a 22-byte payload gives EndPos - StartPos = 29 and a 31-byte
		/// frame.
		/// </summary>
		private const int HEADTAILLEN = 9;

		/// <summary>
		/// Device id byte of the frames that dataReceive decodes; frames with any other id are
		/// dropped after their length check.
		/// </summary>
		private const int GPSSENSOR= 128;
        /// <summary>
        /// A value of 255 in either byte of a two-byte reading marks that reading as not updated.
        /// </summary>
        private const int PINGPACKAGE = 255;
        /// <summary>
        /// Raw time count to distance: (count * TimeUnit - TimeComp) * soundSpeed / 1e6; a count of
        /// 3000 gives (1200 - 310) * 314 / 1e6 = 0.27946.
        /// </summary>
        private const double TimeUnit = 0.4;
        private const double TimeComp = 310;

		/// <summary>
		/// Only one data callback and one service callback are held; registering again replaces the
		/// earlier one.
		/// </summary>
		private BelmeTec_DATA_CALLBACK_FUNC SensorDataCallback = null;
        private BelmeTec_Service_CALLBACK_FUNC ServiceCallback = null;
		private Thread receiveThread = null;
		/// <summary>
		/// decodeBuffer[0..lastPos) holds the bytes received but not yet consumed; only the receive
		/// thread touches it.
		/// </summary>
		private byte[] decodeBuffer = new byte[MAXLEN];

		/// <summary>
		/// Static, so every BelmeTec instance uses one socket and the last Init replaces it.
		/// </summary>
		private static System.Net.Sockets.Socket clientSocket;
		private static bool initialized = false;
        private static int localPort = 0;
		private static string lastRecvErrorMsg=string.Empty;
		/// <summary>
		/// Holds the message of the latest exception from Init or from the receive loop.
		/// </summary>
		private static string lastSendErrorMsg=string.Empty;

		private int packLen = 0;
		private int lastPos = 0;

        /// <summary>
        /// Static and reused for every frame, so a callback that keeps the reference will see its
        /// fields overwritten by later frames.
        /// </summary>
        private static BelmeTecCommMsg sensorMsg = new BelmeTecCommMsg();

        /// <summary>
        /// Defaults used by the range conversion and by the P1–P3 spacing check until
        /// SetConstellaton succeeds.
        /// </summary>
        private double soundSpeed=314;
        private double receiveModuleDis=0.32;
        private double receiveCheckBound=0.04;

        /// <summary>
        /// Table of 128 transponder positions, indexed by the transponder id read from a frame; all
        /// entries start at the origin.
        /// </summary>
        private ElveVioTransponderConfig transponderConfig=new ElveVioTransponderConfig();
        /// <summary>
        /// Contructor and destructor functions
        /// </summary>
		public BelmeTec()
		{
			
		}
        ~BelmeTec()
        {
            if (Connected)
            {
                setOver = true;
                Thread.Sleep(300);
                
            }
        }


		/// <summary>
		/// Returns false if the address does not parse or the connect fails, with the exception
		/// message in lastSendErrorMsg. initialized is set first, so ShutDown still closes things
		/// after a failed connect.
		/// </summary>
		public bool Init(string IPAddr, int PortNum)
        {
			initialized=true;

			IPAddress IP;

			int PortNO=PortNum;
			try{
				IP = System.Net.IPAddress.Parse(IPAddr);
			}catch(Exception e){
				lastSendErrorMsg=e.Message;
				return false;
			}
			
			IPEndPoint ep;

			try{
				ep = new IPEndPoint(IP, PortNO);
				
				clientSocket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );
                if (ServiceCallback != null)
                {
                    ServiceCallback("Connecting with Constellation");
                }
                // Blocks until the connection is made or fails.
                clientSocket.Connect(ep);
                localPort = ((System.Net.IPEndPoint)clientSocket.LocalEndPoint).Port;
			}catch (Exception e){
				lastSendErrorMsg=e.Message;
                if (ServiceCallback != null)
                {
                    ServiceCallback("Socket Info:" + e.Message);
                }
				return false;
			}
			
			receiveThread = new Thread(new ThreadStart(dataReceive));
			if (receiveThread == null){
				clientSocket.Close();
				return false;
			}

			// Connected is static, and so is clientSocket, so every BelmeTec instance shares one
			// connection state.
			Connected = true;
			// The thread starts only after Connected is true, because dataReceive loops only while
			// Connected; started earlier, it could see false and end at once.
			receiveThread.Start();
	
			setOver = false;
           
            if (ServiceCallback != null)
            {
                ServiceCallback("Conneted with Constellation System");
            }
			return true;
		} 
		/// <summary>
		/// Clearing Connected ends the receive loop; the socket is closed after the thread is
		/// stopped so it does not receive on a closed socket. The disconnect message is sent even
		/// when Init never ran.
		/// </summary>
		public void ShutDown()
        {
			if (initialized)
            {
				setOver = true;
				Connected = false;
				if (receiveThread != null)
					receiveThread.Abort();
				if (clientSocket != null)
					clientSocket.Close();

				System.Threading.Thread.Sleep(100);
				
			}
			initialized=false;
            if (ServiceCallback != null)
            {
                ServiceCallback("DisConneted with Constellation");
            }
		}

		/// <summary>
		/// Runs on the receive thread, appends each chunk to decodeBuffer, and drains as many
		/// complete frames as the buffer holds before reading again.
		/// </summary>
		private void dataReceive()
        {
			int StartPos = -1;
			int EndPos = -1;
			byte[] receiveBuffer = new byte[4095];

			int recvNum=0;
			bool posFound = true;
            
			while (Connected){
				try
				{
                    
					// With a 1 ms timeout, an idle link makes Receive throw; the catch below then
					// reports the message and the loop sleeps 10 ms before polling again.
					clientSocket.ReceiveTimeout = 1;
                    recvNum = clientSocket.Receive(receiveBuffer, receiveBuffer.Length, SocketFlags.None);
					// Receive returns 0 without a timeout only when the system has closed the link.
					if (recvNum == 0)
						Connected = false;
				}
				catch (Exception e)
				{
                    lastSendErrorMsg = e.Message;
                    if (ServiceCallback != null)
                    {
                        ServiceCallback("Socket Info:" + e.Message);
                    }
                    recvNum = 0;
                    
				}
                if (recvNum > 0)
                {
                    // Appending would pass the end of decodeBuffer, so the kept bytes are
                    // discarded; for example lastPos 8000 plus 500 new bytes resets lastPos to 0.
                    // A 4095-byte chunk always fits after the reset.
                    if (this.lastPos + recvNum > decodeBuffer.Length)
                    {
                        // no complete frame in the buffered bytes, drop them
                        this.lastPos = 0;
                    }
                    Array.Copy(receiveBuffer, 0, decodeBuffer, this.lastPos, recvNum);
                    this.lastPos += recvNum;
                    posFound = true;
                    while (posFound)
                    {
                        // At least 8 bytes must be buffered before a frame is searched for.
                        if (this.lastPos > (HEADTAILLEN-2))
                        {
                            StartPos = -1;
                            EndPos = -1;
                            for (int i = 0; i < this.lastPos - 2; i++)
                            {
                                if (decodeBuffer[i] == STX0 && decodeBuffer[i + 1] == STX1)
                                {
                                    StartPos = i;
                                    break;
                                }

                            }

                            if (StartPos >= 0)
                            {
                                // The end search starts two bytes past the start pair, so the
                                // start and end pairs cannot overlap.
                                for (int i = StartPos + 2; i < (this.lastPos - 1); i++)
                                {
                                    if (decodeBuffer[i] == ETX0 && decodeBuffer[i + 1] == ETX1)
                                    {
                                        EndPos = i;
                                        break;
                                    }
                                }
                            }
							
                            // A found end position is at least StartPos + 2, so any value above 0
                            // means a frame was found.
                            if (EndPos > 0)
                            {
                                this.packLen = decodeBuffer[StartPos + LENPOS];
								
                                // A frame whose length byte does not match its span is not
                                // decoded, but it is still removed below, along with any bytes
                                // before its start.
                                if (((EndPos - StartPos) == (this.packLen + HEADTAILLEN - 2)))
                                {
									// The bound check uses the buffer size, not lastPos, so it
									// only keeps the 22 payload bytes read below inside
									// decodeBuffer.
									if (decodeBuffer[StartPos + DIDPOS] == GPSSENSOR && (StartPos + DATAPOS + 22) <= decodeBuffer.Length)
                                    {
                                        // Payload bytes 20 and 21 are a big-endian value in
                                        // tenths; bytes 0x03, 0x84 give 900 / 10 = 90.0.
                                        if (decodeBuffer[StartPos + DATAPOS + 20] != PINGPACKAGE && decodeBuffer[StartPos + DATAPOS + 21] != PINGPACKAGE)
                                        {
                                            
                                            sensorMsg.gpsCompass = ((double)decodeBuffer[StartPos + DATAPOS + 20 ] * 256 + (double)decodeBuffer[StartPos + DATAPOS + 21]) / 10.0;

                                        }
                                        else
                                        {
                                            //no Update
                                            sensorMsg.gpsCompass = -1.0;
                                        }
                                        // Payload bytes 0 to 15 hold eight big-endian time counts;
                                        // each becomes a distance, or -1 when marked as not
                                        // updated.
                                        for (int i = 0; i < 8; i++)
                                        {
                                            if (decodeBuffer[StartPos + DATAPOS + 2 * i] != PINGPACKAGE && decodeBuffer[StartPos + DATAPOS + 2 * i + 1] != PINGPACKAGE)
                                            {
                                                sensorMsg.sensorDistance[i] =
                                                    (((double)decodeBuffer[StartPos + DATAPOS + 2 * i] * 256 + (double)decodeBuffer[StartPos + DATAPOS + 2 * i + 1]) * TimeUnit - TimeComp) * soundSpeed / 1000.0 / 1000.0;

                                            }
                                            else
                                            {
                                                sensorMsg.sensorDistance[i] = -1;
                                            }
                                        }
                                        // Payload bytes 16 to 19 are the four transponder ids.
                                        for (int i = 0; i < 4; i++)
                                        {
                                            sensorMsg.transponderID[i] = decodeBuffer[StartPos + DATAPOS + 16 + i];

                                        }
                                        
                                        estimateByTransponder();
                                        
                                    }

                                }
                                // Shifts the bytes after the end pair to the front and keeps
                                // looking for frames; with lastPos 40 and EndPos 29, 9 bytes move
                                // and lastPos becomes 9. When nothing is left, the buffer empties
                                // and the inner loop ends.
                                if ((this.lastPos - 1) > (EndPos + 1))
                                {
                                    for (int i = 0; i < this.lastPos - EndPos - 2; i++)
                                    {
														
                                        this.decodeBuffer[i] = this.decodeBuffer[EndPos + 2 + i];
                                    }
                                    this.lastPos = this.lastPos - EndPos - 2;
                                }
                                else
                                {
                                    this.lastPos = 0;
                                    posFound = false;
                                }

                            }
                            else
                            {
                                // No complete frame yet, so the bytes are kept until more arrive.
                                posFound = false;
                            }
                        }
                        else {
                            posFound = false;
                        }
						
                    }
                    

                }
                else
                {
                    Thread.Sleep(10);
                }

			}
			
		}
        /// <summary>
        /// Tries transponders 0 and 1 with distances 4, 5 (point P1) and 0, 1 (point P3), then
        /// transponders 2 and 3 with distances 6, 7 and 2, 3. The data callback runs for every
        /// sensor frame; on failure dataFlag is false and gpsX, gpsY and gpsDir keep their earlier
        /// values.
        /// </summary>
        private void estimateByTransponder()
        {
            double Ex = 0;
            double Ey = 0;
            double Eo = 0;
            double D1 = sensorMsg.sensorDistance[4];
            double D2 = sensorMsg.sensorDistance[5];
            double D3 = sensorMsg.sensorDistance[0];
            double D4 = sensorMsg.sensorDistance[1];

            double X1=0;
            double X2=0;
            double Y1=0;
            double Y2=0;
            double Z1 = 0;
            double Z2 = 0;

            bool databaseOK = false;
            bool tempGPSOk = false;

            int BeaconID1 = 0;
            int BeaconID2 = 0;
            
            BeaconID1 = sensorMsg.transponderID[0];
            try
            {
                // An id of 128 or more (ids are bytes up to 255) is outside the table and throws;
                // the catch turns that into databaseOK = false.
                X1 = transponderConfig.transponderSet[BeaconID1].PosX;
                Y1 = transponderConfig.transponderSet[BeaconID1].PosY;
                Z1 = transponderConfig.transponderSet[BeaconID1].PosZ;
                databaseOK = true; 
                
            }
            catch
            {
                databaseOK = false;
            }
            BeaconID2 = sensorMsg.transponderID[1];
            try
            {
                X2 = transponderConfig.transponderSet[BeaconID2].PosX;
                Y2 = transponderConfig.transponderSet[BeaconID2].PosY;
                Z2 = transponderConfig.transponderSet[BeaconID2].PosZ;
               
            }
            catch
            {
                // Only the first lookup sets databaseOK to true, so a failure here rejects the
                // pair.
                databaseOK = false;
            }

            if (databaseOK)
            {
                // Any distance of 0 or less, including the -1 not-updated marker, rejects the pair
                // without calling estimatePosition.
                if ((D1 <= 0) || (D2 <= 0) || (D3 <= 0) || (D4 <= 0))
                {
                    sensorMsg.dataFlag = false;
                    tempGPSOk = false;
                }
                else
                {
                    tempGPSOk = estimatePosition(D1, D2, D3, D4, X1, X2, Y1, Y2, Z1, Z2, ref Ex, ref Ey, ref Eo);
                }
            }
       

            if (!tempGPSOk)
            {
                databaseOK = false;
                D1 = sensorMsg.sensorDistance[6];
                D2 = sensorMsg.sensorDistance[7];
                D3 = sensorMsg.sensorDistance[2];
                D4 = sensorMsg.sensorDistance[3];

                BeaconID1 = sensorMsg.transponderID[2];
                try
                {
                    X1 = transponderConfig.transponderSet[BeaconID1].PosX;
                    Y1 = transponderConfig.transponderSet[BeaconID1].PosY;
                    Z1 = transponderConfig.transponderSet[BeaconID1].PosZ;
                    databaseOK = true;
                }
                catch
                {
                    databaseOK = false;
                }

                BeaconID2 = sensorMsg.transponderID[3];
                try
                {
                    X2 = transponderConfig.transponderSet[BeaconID2].PosX;
                    Y2 = transponderConfig.transponderSet[BeaconID2].PosY;
                    Z2 = transponderConfig.transponderSet[BeaconID2].PosZ;
                }
                catch
                {
                    databaseOK = false;
                }

                if (databaseOK)
                {
                    if ((D1 <= 0) || (D2 <= 0) || (D3 <= 0) || (D4 <= 0))
                    {
                        sensorMsg.dataFlag = false;
                        tempGPSOk = false;
                    }
                    else
                    {
                        tempGPSOk = estimatePosition(D1, D2, D3, D4, X1, X2, Y1, Y2, Z1, Z2, ref Ex, ref Ey, ref Eo);
                    }
                }
            }
            if (tempGPSOk)
            {
                sensorMsg.gpsX = Ex;
                sensorMsg.gpsY = Ey;
                sensorMsg.gpsDir = Eo;
                sensorMsg.dataFlag = true;
            }
            else
            {
                sensorMsg.dataFlag = false;
            }

            if (SensorDataCallback != null)
            {
                SensorDataCallback(sensorMsg);
            }
        }
        /// <summary>
        /// Finds two points, P1 from d1 and d2 and P3 from d3 and d4. Each is an intersection of
        /// horizontal range circles around transponder 1 (X1, Y1) and transponder 2 (X2, Y2). It
        /// succeeds only if both exist and their spacing is within receiveCheckBound of
        /// receiveModuleDis; the midpoint and heading then go out through the ref parameters.
        /// </summary>
        private bool estimatePosition(double d1,double d2,double d3,double d4,double X1,double X2,double Y1,double Y2,double Z1,double Z2,
            ref double tempEx,ref double tempEy,ref double tempEDir)
        {

            double D = 0;
            double P2X = 0;
            double P1X = 0;
            double P2Y = 0;
            double P1Y = 0;
            double P3X = 0;
            double P3Y = 0;
            double H1 = 0;
            double H2 = 0;

	        try{
		        // D is the horizontal distance between the two transponders; their heights Z1 and
		        // Z2 are removed from each range below.
		        D = Math.Sqrt((X1 - X2)*(X1 - X2) + (Y1 -Y2)*(Y1 - Y2));
		
		        // If a range is shorter than the transponder height, Math.Sqrt gives NaN; the >= 0
		        // test below is then false and the method returns false.
		        H1 = Math.Sqrt( d1 * d1 - Z1 * Z1);
		        H2 = Math.Sqrt( d2 * d2 - Z2 * Z2);
		        // P2X is the intersection's distance along the line from transponder 1 toward
		        // transponder 2. With transponders at (0,0) and (4,0), H1² = 2 and H2² = 10, P2X =
		        // (16 + 2 - 10) / 8 = 1.
		        P2X = (D * D + H1 * H1 - H2 * H2)/( 2 * D);
		        if ((H1 * H1 - P2X * P2X)>=0){
			        // The negative root always takes the intersection on the clockwise side of
			        // that line; in the example, P2Y = -1 and the point is (1, -1).
			        P2Y = -Math.Sqrt(H1 * H1 - P2X * P2X);

			        // Rotates (P2X, P2Y) from the transponder-line frame back into world
			        // coordinates, with transponder 1 as the origin.
			        P1X = X1 + P2X * (X2 - X1) / D - P2Y * (Y2 - Y1)/D;
			        P1Y = Y1 + P2X * (Y2 - Y1) / D + P2Y * (X2 - X1)/D;
		        }else{
			        return false;
		        }

		
		        H1 = Math.Sqrt( d3 * d3 - Z1 * Z1);
		        H2 = Math.Sqrt( d4 * d4 - Z2 * Z2);
		        P2X = (D * D + H1 * H1 - H2 * H2)/( 2 * D);
		        if ((H1 * H1 - P2X * P2X)>=0){
			        P2Y = -Math.Sqrt(H1 * H1 - P2X * P2X);

			        P3X = X1 + P2X * (X2 - X1) / D - P2Y * (Y2 - Y1)/D;
			        P3Y = Y1 + P2X * (Y2 - Y1) / D + P2Y * (X2 - X1)/D;
		        }else{
			        return false;
		        }
	        }catch{
		        return false;
	        }
        	// The heading is the direction from P3 to P1 turned by +π/2, then brought back into
        	// [-π, π].
        	double tempO = calP2PAngle(P3X, P3Y, P1X, P1Y)+ Math.PI/2.0;
        	tempO = AnglePI(tempO);
	        

        	double DD = Math.Sqrt((P1X - P3X) *(P1X - P3X) + (P1Y - P3Y)*(P1Y - P3Y));
	        // With the defaults, only a P1–P3 spacing from 0.28 to 0.36 is accepted.
	        if (Math.Abs(DD - receiveModuleDis) <= receiveCheckBound)
	        {
		        tempEx = (P1X + P3X)/2.0;
		        tempEy = (P1Y + P3Y)/2.0;
		        tempEDir = tempO;
		        return true; 
	        }
	        return false;
        }
        /// <summary>
        /// Returns the angle of the vector from (x1, y1) to (x2, y2) in [-π, π], like Math.Atan2.
        /// It differs only when the vector points straight along -x, which gives -π here, and for a
        /// zero vector, which gives -π/2.
        /// </summary>
        private double calP2PAngle(double x1,double y1,double x2,double y2)
        {
	        double dir = 0;

            if (x2 - x1 != 0)
            {
                if (x2 - x1 > 0)
                {
                    dir = Math.Atan((y2 - y1) / (x2 - x1));
                }
                else
                {
                    if (y2 - y1 > 0)
                    {
                        dir = Math.PI + Math.Atan((y2 - y1) / (x2 - x1));
                    }
                    else
                    {
                        dir = Math.Atan((y2 - y1) / (x2 - x1)) - Math.PI;
                    }
                }
            }
            else
            {
                if (y2 - y1 > 0)
                     dir = Math.PI/2.0;
                else
                     dir = -Math.PI/2.0;
            }
	        return dir;
        }

        /// <summary>
        /// Does a single ±2π wrap, which is enough for the values passed from estimatePosition (at
        /// most 3π/2); for example 5π/4 becomes -3π/4.
        /// </summary>
        private double AnglePI(double tempAngle)
        {
            if (tempAngle > Math.PI)
                 tempAngle = tempAngle - Math.PI * 2;
            if (tempAngle < -Math.PI)
                tempAngle = tempAngle + Math.PI * 2;
            return tempAngle;
        }
		#endregion

        /// <summary>
        /// A null argument is ignored, so the Deregister methods are the only way to clear a
        /// callback. The data callback runs on the receive thread.
        /// </summary>
        public void RegisterConstellationDataCallback(BelmeTec_DATA_CALLBACK_FUNC func)
        {
            if (func != null)
            {
                SensorDataCallback = func;
            }
        }
        public void DeregisterConstellationDataCallback()
        {
            SensorDataCallback = null;
        }
        public void RegisterConstellationServiceCallback(BelmeTec_Service_CALLBACK_FUNC func)
        {
            if (func != null)
            {
                ServiceCallback = func;
            }
        }
        public void DeregisterConstellationServiceCallback()
        {
            ServiceCallback = null;
        }

		// Exception class
		public class BelmeTecException:System.ApplicationException {
			/// <summary>
			/// Stays 0 when a constructor without an error code is used.
			/// </summary>
			public int ErrorCode;
			public BelmeTecException(){}
			public BelmeTecException(int err){
				ErrorCode = err;
			}
			public BelmeTecException(string message):base (message){}
			public BelmeTecException(int err,string message):base(message){
				ErrorCode = err;
			}		
			public BelmeTecException(string message, System.Exception inner):base(message, inner){}
			public BelmeTecException(int err,string message, System.Exception inner):base(message, inner){
				ErrorCode = err;
			}			
		}

        /// <summary>
        /// Values are in the same units as the transponder table; dataFlag is true only after a
        /// successful position estimate, and gpsCompass is -1 when its reading is marked as not
        /// updated.
        /// </summary>
        public class BelmeTecCommMsg
        {
            public double gpsX;
            public double gpsY;
            public double gpsDir;
            public double gpsCompass;
            public bool dataFlag;

            public int[] transponderID = new int[4];
            public double[] sensorDistance = new double[8];
            public BelmeTecCommMsg()
            {
                this.gpsX = 0;
                this.gpsY = 0;
                this.gpsDir = 0;

                for (int i = 0; i < 4; i++)
                    this.transponderID[i] = 0;

                for (int i = 0; i < 8; i++)
                    this.sensorDistance[i] = 0;
                this.gpsCompass = 0.0;
                this.dataFlag = false;

            }
        }
        public class ElveVioTransponderPosition
        {
            public double PosX;
            public double PosY;
            public double PosZ;
            /// <summary>
            /// estimatePosition reads only PosX, PosY and PosZ.
            /// </summary>
            public double PosDir;
            public ElveVioTransponderPosition()
            {
            }

        }
        /// <summary>
        /// The array index is the transponder id as it arrives in a sensor frame.
        /// </summary>
        public class ElveVioTransponderConfig
        {
            public ElveVioTransponderPosition[] transponderSet = new ElveVioTransponderPosition[128];
            public ElveVioTransponderConfig()
            {
                for (int i = 0; i < 128; i++)
                {
                    transponderSet[i] = new ElveVioTransponderPosition();
                    transponderSet[i].PosDir = 0;
                    transponderSet[i].PosX = 0;
                    transponderSet[i].PosY = 0;
                    transponderSet[i].PosZ = 0;
                }
            }
        }
        /// <summary>
        /// Keeps the given object rather than a copy, so changes the caller makes later take effect
        /// on the next frame; a shorter array makes higher ids fail lookup.
        /// </summary>
        public bool SetTransponder(ElveVioTransponderConfig configData)
        {
            if (configData.transponderSet.Length <= 128)
            {
                this.transponderConfig = configData;
                return true;

            }
            else
                return false;

        }
        /// <summary>
        /// Changes nothing unless all three values are positive.
        /// </summary>
        public bool SetConstellaton(double speed,double receiveDis,double checkbound)
        {
            if ((speed > 0) && (receiveDis>0) &&(checkbound>0))
            {
                this.soundSpeed = speed;
                this.receiveModuleDis = receiveDis;
                this.receiveCheckBound = checkbound;
                return true;
            }
            else
                return false;
        }
#region Robot Type for Constellation
        public const string RobotType = "Sentinel-II Demo";
        public const string RobotManufacturer = "Dr. Robot, Inc.";
        public const string Version = "1.01";
        public const string LastUpdated = "1-May-2008";
        public const string Author = "ElveVio Inc";
#endregion
        /// <summary>
        /// Static sequence byte shared by all instances; it counts 0 to 127 and then wraps to 0.
        /// </summary>
        private static int SeqNo = 0;
  

		/// <summary>
		/// Sends a 13-byte frame holding four ids, each from 1 to 255: start pair, byte 5,
		/// sequence, command id, payload length 4, the ids, checksum and end pair. SeqNo advances
		/// even when the link is down or the send fails.
		/// </summary>
		public bool setTransponderID(int id1,int id2,int id3,int id4)
		{
			bool ret;
			byte [] Buffer;
			if ((id1>0)&&(id1<=255)&&(id2>0)&&(id2<=255)&&(id3>0)&&(id3<=255)&&(id4>0)&&(id4<=255))
			{
				Buffer = new byte [13];
				Buffer[0]=STX0;
				Buffer[1]=STX1;
				Buffer[2]=0x05;//length = sensorPayLoadLen+1
				Buffer[3]=(byte)(SeqNo & 0xff);
                Buffer[4]=DID_SETCONSTELLATIONID;
				Buffer[5]=4;
				Buffer[6]=(byte)(id1 & 0xff);
				Buffer[7]=(byte)(id2 & 0xff);
				Buffer[8]=(byte)(id3 & 0xff);
				Buffer[9]=(byte)(id4 & 0xff);
				Buffer[10]=0;//crc
    	        
				Buffer[11]=ETX0;
				Buffer[12]=ETX1;
				
				// The checksum covers bytes 2 to 9 only, so writing it into byte 10 after the end
				// bytes are set does not change it.
				Buffer[10]=crcCheckSum(Buffer);
				if (SeqNo>=127)
					SeqNo=0;
				else
					SeqNo++;
                
				if (Connected)
				{
					try
					{
						clientSocket.Send(Buffer);           
						ret = true;
					}
					catch(Exception e)
					{
                        if (ServiceCallback != null)
                        {
                            ServiceCallback(e.Message);
                        }
						ret=false;
					}
				}
				else
				{
					return false;
				}

			}
			else
			{
				return false;
			}
			return ret;
		}	
        /// <summary>
        /// Device id byte put at DIDPOS in the frame built by setTransponderID.
        /// </summary>
        private const int DID_SETCONSTELLATIONID = 80;

		private const int Constellation_RID = 5;
		private static bool setOver=false;
		/// <summary>
		/// Shared loop flag: set by Init, cleared by ShutDown, and cleared by the receive thread
		/// when the peer closes the link.
		/// </summary>
		private static bool Connected = false;
		
		/// <summary>
		/// Bitwise 8-bit CRC, least significant bit first, with 0x8C as the reflected polynomial
		/// and a start value of 0. It covers the bytes from index 2 up to four before the end,
		/// leaving out the start pair and the last three bytes; arrays shorter than 5 bytes give 0.
		/// </summary>
		private static byte crcCheckSum(byte [] data)
		{

			byte sum = 0;

			int tmpEP = 0;

			int tmpLP = 0;

			int temp = 0;
			byte mask;

			byte bit;

			byte neighbor;
			int len;

			tmpLP = data.GetLowerBound(0) ;
			tmpEP = data.GetUpperBound(0) ;
			for (len = tmpLP + 2; len < (tmpEP - 2); len++)
			{

				temp = (byte)(data[len]&0xff);
				//Get the data one byte at a time

				for (int i = 0; i < 8; i++)
				{

					// Each step XORs the next data bit with the CRC's low bit, shifts the CRC
					// right, and applies the polynomial when that XOR is 1.
					bit = (byte)(temp & 0x0001);
					//Bit to enter bytes
					mask = (byte)(sum & 0x0001);
					//Mask to bits exiting bytes
					neighbor = (byte)((bit ^ mask) & 0x0001);
					//Neighbor bits to XOR as per CRC

					sum = (byte)(sum/2);

					if (neighbor == 1) 

					{
	
						sum ^= 0x8c;

					}
					temp = temp/2;
				}
				
			}
             
			return sum;						
		}
    }
}
