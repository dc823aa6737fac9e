using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Atrip.Utilities.UserInterface;
using Telbetec.FiscalPrinterService.CustomControls;
using Telbetec.FiscalPrinterService.Communication;
using Telbetec.FiscalPrinterService.Properties;

namespace Telbetec.FiscalPrinterService
{
	partial class MainDialogue
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			mainMenuStrip = new MenuStrip();
			menuToolStripMenuItem = new ToolStripMenuItem();
			connectionSettingsToolStripMenuItem = new ToolStripMenuItem();
			passwordSettingsToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem1 = new ToolStripSeparator();
			exitToolStripMenuItem = new ToolStripMenuItem();
			helpToolStripMenuItem = new ToolStripMenuItem();
			aboutToolStripMenuItem = new ToolStripMenuItem();
			mainTabControl = new TabControl();
			basicInformationTabPage = new TabPage();
			basicInformationsTableLayoutPanel = new TableLayoutPanel();
			producerLabel = new Label();
			readBasicInformationsButton = new CheckBeforeExecutionButton();
			wifiSignalQualityPictureBox = new PictureBox();
			protectedStorageUsedCapacityPictureBox = new PictureBox();
			connectionParametersTextBox = new TextBox();
			modelLabel = new Label();
			serialNumberLabel = new Label();
			wifiSignalQualityLabel = new Label();
			uniqueNumberTextBox = new TextBox();
			protectedStorageUsedCapacityTextBox = new TextBox();
			uniqueNumberLabel = new Label();
			buildDateTimeTextBox = new TextBox();
			protocolVersionLabel = new Label();
			moduleFirmwareVersionTextBox = new TextBox();
			connectionParametersLabel = new Label();
			fiscalPrinterFirmareVersionTextBox = new TextBox();
			fiscalPrinterFirmwareVersionLabel = new Label();
			protocolVersionTextBox = new TextBox();
			serialNumberTextBox = new TextBox();
			moduleFirmwareVersionLabel = new Label();
			buildDateTimeLabel = new Label();
			protectedStorageUsedCapacityLabel = new Label();
			producerTextBox = new TextBox();
			modelTextBox = new TextBox();
			settingsTabPage = new TabPage();
			settingsGlobalTableLayoutPanel = new TableLayoutPanel();
			saleSettingsGroupBox = new GroupBox();
			saleSettingsTableLayoutPanel = new TableLayoutPanel();
			readFinancialSettingsButton = new CheckBeforeExecutionButton();
			writeFinancialSettingsButton = new CheckBeforeExecutionButton();
			currencySymbolPositionComboBox = new ComboBox();
			currencySymbolPositionLabel = new Label();
			automaticDrawerOpeningCheckBox = new CheckBox();
			paymentRegistrationCheckBox = new CheckBox();
			currencySymbolTextBox = new TextBox();
			vatSummaryPrintingCheckBox = new CheckBox();
			currencySymbolLabel = new Label();
			dateTimeGroupBox = new GroupBox();
			dateAndTimeTableLayoutPanel = new TableLayoutPanel();
			setCustomDateTimeRadioButton = new RadioButton();
			dateLabel = new Label();
			setComputerDateTimeRadioButton = new RadioButton();
			timeLabel = new Label();
			dateDateTimePicker = new DateTimePicker();
			timeDateTimePicker = new DateTimePicker();
			readDateTimeButton = new CheckBeforeExecutionButton();
			setDateTimeButton = new CheckBeforeExecutionButton();
			testsTabPage = new TabPage();
			testsTableLayoutPanel = new TableLayoutPanel();
			graphicLogoIndexListGroupBox = new GroupBox();
			graphicsLogoPrintTestTableLayoutPanel = new TableLayoutPanel();
			printGraphicsLogoButton = new CheckBeforeExecutionButton();
			printLogo8CheckBox = new CheckBox();
			printLogo1CheckBox = new CheckBox();
			printLogo7CheckBox = new CheckBox();
			printLogo6CheckBox = new CheckBox();
			printLogo2CheckBox = new CheckBox();
			printLogo4CheckBox = new CheckBox();
			printLogo5CheckBox = new CheckBox();
			printLogo3CheckBox = new CheckBox();
			printerTestsTableLayoutPanel = new TableLayoutPanel();
			displayTestButton = new CheckBeforeExecutionButton();
			secondDrawerTestButton = new CheckBeforeExecutionButton();
			characterPrintTestButton = new CheckBeforeExecutionButton();
			firstDrawerTestButton = new CheckBeforeExecutionButton();
			beeperTestButton = new CheckBeforeExecutionButton();
			paperCutterTestButton = new CheckBeforeExecutionButton();
			serviceEventsTabPage = new TabPage();
			serviceEventFiredLedLabel = new LedLabel();
			scheduledServiceGroupBox = new GroupBox();
			scheduledServiceActiveLedLabel = new LedLabel();
			scheduledServiceSetDateButton = new CheckBeforeExecutionButton();
			scheduledServiceConfirmMessageButton = new CheckBeforeExecutionButton();
			scheduledServiceCurrentTimeTextBox = new TextBox();
			scheduledServiceCurrentDateLabel = new Label();
			scheduledServiceDateTimeLabel = new Label();
			scheduledServiceTimeDateTimePicker = new DateTimePicker();
			scheduledServiceDateDateTimePicker = new DateTimePicker();
			backupBatteryGroupBox = new GroupBox();
			backupBatteryServiceActiveLedLabel = new LedLabel();
			backupBatteryResetIntervalButton = new CheckBeforeExecutionButton();
			backupBatteryConfirmMessageButton = new CheckBeforeExecutionButton();
			backupBatteryLimitDaysTextBox = new TextBox();
			backupBatteryRemainingDaysTextBox = new TextBox();
			backupBatteryLimitDaysLabel = new Label();
			backupBatteryRemainingDaysLabel = new Label();
			serviceEventDescriptionTextBox = new TextBox();
			serviceEventDescriptionLabel = new Label();
			serviceEventMessageTextBox = new TextBox();
			serviceEventMessageLabel = new Label();
			readServiceEventStateButton = new CheckBeforeExecutionButton();
			licensesTabPage = new TabPage();
			licensesTableLayoutPanel = new TableLayoutPanel();
			readLicensesButton = new CheckBeforeExecutionButton();
			licensesWebBrowser = new WebBrowser();
			initialisationTabPage = new TabPage();
			initializationTableLayoutPanel = new TableLayoutPanel();
			textLogoTabControl = new TabControl();
			headerTextLogoTabPage = new TabPage();
			headerLine9TextBox = new TextBox();
			headerLine8TextBox = new TextBox();
			headerLine7TextBox = new TextBox();
			headerLine6TextBox = new TextBox();
			headerLine5TextBox = new TextBox();
			headerLine4TextBox = new TextBox();
			headerLine3TextBox = new TextBox();
			headerLine2TextBox = new TextBox();
			headerLine1TextBox = new TextBox();
			trailerTextLogoTabPage = new TabPage();
			trailerLine9TextBox = new TextBox();
			trailerLine8TextBox = new TextBox();
			trailerLine7TextBox = new TextBox();
			trailerLine6TextBox = new TextBox();
			trailerLine5TextBox = new TextBox();
			trailerLine4TextBox = new TextBox();
			trailerLine3TextBox = new TextBox();
			trailerLine2TextBox = new TextBox();
			trailerLine1TextBox = new TextBox();
			identificationDataTabPage = new TabPage();
			identificationDataDicTextBox = new TextBox();
			identificationDataIcdphTextBox = new TextBox();
			identificationDataIcoTextBox = new TextBox();
			identificationDataDicLabel = new Label();
			identificationDataIcdphLabel = new Label();
			identificationDataIcoLabel = new Label();
			identificationDataUniqueNumberTextBox = new TextBox();
			identificationDataUniqueNumberLabel = new Label();
			setFiscalModeButton = new CheckBeforeExecutionButton();
			printFiscalSettingsCheckBox = new CheckBox();
			setTrailerLinesButton = new CheckBeforeExecutionButton();
			readInitialisationSettingsButton = new CheckBeforeExecutionButton();
			setHeaderLinesButton = new CheckBeforeExecutionButton();
			updateTabPage = new TabPage();
			updateTableLayoutPanel = new TableLayoutPanel();
			getFirmwareUpdateInformationsButton = new CheckBeforeExecutionButton();
			firmwareUpdateRequiredByTextBox = new TextBox();
			updateFirmwareButton = new CheckBeforeExecutionButton();
			icmVersionGroupBox = new GroupBox();
			firmwareCurrentIcmVersionLabel = new Label();
			firmwareCurrentIcmVersionTextBox = new TextBox();
			firmwareUpdateIcmVersionTextBox = new TextBox();
			firmwareUpdateIcmVersionLabel = new Label();
			deferUpdateButton = new CheckBeforeExecutionButton();
			firmwareUpdateRequestIsActiveLedLabel = new LedLabel();
			fiscalPrinterFirmwareVersionGroupBox = new GroupBox();
			firmwareCurrentPrinterVersionLabel = new Label();
			firmwareCurrentPrinterVersionTextBox = new TextBox();
			firmwareUpdatePrinterVersionTextBox = new TextBox();
			firmwareUpdatePrinterVersionLabel = new Label();
			firmwareUpdateAvailableLedLabel = new LedLabel();
			deferTimeLabel = new Label();
			deferTimeNumericUpDown = new NumericUpDown();
			firmwareUpdateRequiredByLabel = new Label();
			reportsTabPage = new TabPage();
			reportTableLayoutPanel = new TableLayoutPanel();
			cloudMessagesGroupBox = new GroupBox();
			tableLayoutPanel1 = new TableLayoutPanel();
			cloudSendUnsentMessagesButton = new CheckBeforeExecutionButton();
			cloudRetrieveUnsentMessageCountButton = new CheckBeforeExecutionButton();
			panel1 = new Panel();
			cloudCountOfUnsentMessagesTextBox = new TextBox();
			cloudCountOfUnsentMessagesLabel = new Label();
			printDailyFinancialReportButton = new CheckBeforeExecutionButton();
			executeDailyReportButton = new CheckBeforeExecutionButton();
			unsentReceiptReportGroupBox = new GroupBox();
			printUnsentReceiptRangeFromLabel = new Label();
			printUnsentReceiptRangeToLabel = new Label();
			printUnsentReceiptReportButton = new CheckBeforeExecutionButton();
			printUnsentReceiptRangeFromDateDateTimePicker = new DateTimePicker();
			printUnsentReceiptRangeToTimeDateTimePicker = new DateTimePicker();
			printUnsentReceiptRangeToDateDateTimePicker = new DateTimePicker();
			printUnsentReceiptRangeFromTimeDateTimePicker = new DateTimePicker();
			eKasaMessagesGroupBox = new GroupBox();
			eKasaMessagesTableLayoutPanel = new TableLayoutPanel();
			eKasaRegisterUnsentMessagesButton = new CheckBeforeExecutionButton();
			eKasaRetrieveUnsentMessageCountButton = new CheckBeforeExecutionButton();
			unsentMessagesCountPanel = new Panel();
			eKasaCountOfUnsentMessagesTextBox = new TextBox();
			eKasaCountOfUnsentMessagesLabel = new Label();
			serviceTabPage = new TabPage();
			servicingOperationsDataAndButtonTableLayoutPanel = new TableLayoutPanel();
			fiscalPrinterStatesGroupBox = new GroupBox();
			servicingInformationsTableLayoutPanel = new TableLayoutPanel();
			printerStateLabel = new Label();
			printerErrorDetailsTextBox = new TextBox();
			protectedStorageUsedCapacityServicingPictureBox = new PictureBox();
			receiptPaperNearEndTextBox = new TextBox();
			fiscalStateLabel = new Label();
			receiptPaperEmptyStateTextBox = new TextBox();
			dayOpenedStateLabel = new Label();
			coverOpenStateTextBox = new TextBox();
			printerErrorDetailsLabel = new Label();
			trainingModeActiveStateLabel = new Label();
			fiscalReceiptTypeLabel = new Label();
			protectedStorageUsedCapacityServicingTextBox = new TextBox();
			receiptPaperNearEndLabel = new Label();
			fiscalReceiptTypeTextBox = new TextBox();
			protectedStorageUsedCapacityServicingLabel = new Label();
			trainingModeActiveStateTextBox = new TextBox();
			coverOpenStateLabel = new Label();
			dayOpenedStateTextBox = new TextBox();
			receiptPaperEmptyStateLabel = new Label();
			fiscalStateTextBox = new TextBox();
			printerStateTextBox = new TextBox();
			serviceOperationsButtonTableLayoutPanel = new TableLayoutPanel();
			readPrinterStatesButton = new CheckBeforeExecutionButton();
			readFiscalPrinterLogButton = new CheckBeforeExecutionButton();
			sendEndFiscalReceiptCommandButton = new CheckBeforeExecutionButton();
			sendResetPrinterCommandButton = new CheckBeforeExecutionButton();
			bitmapsTabPage = new TabPage();
			bitmapLogosBaseTableLayoutPanel = new TableLayoutPanel();
			imageInformationsGroupBox = new GroupBox();
			bitmapInformationTableLayoutPanel = new TableLayoutPanel();
			bitmapUsedPercentTextBox = new TextBox();
			readImageInformationsButton = new CheckBeforeExecutionButton();
			bitmapWidthLabel = new Label();
			bitmapWidthTextBox = new TextBox();
			bitmapFreeSizeLabel = new Label();
			bitmapFreeSizeTextBox = new TextBox();
			bitmapTotalSizeLabel = new Label();
			bitmapTotalSizeTextBox = new TextBox();
			bitmapUsedPercentLabel = new Label();
			imagePictureBox = new PictureBox();
			graphicvsLogoOperationTableLayoutPanel = new TableLayoutPanel();
			loadImageButton = new Button();
			storeAllBitmapsButton = new CheckBeforeExecutionButton();
			clearImageButton = new CheckBeforeExecutionButton();
			imageDimensionsLabel = new Label();
			imageIndexNumericUpDown = new NumericUpDown();
			uploadImageButton = new CheckBeforeExecutionButton();
			imageIndexLabel = new Label();
			imageSizeLabel = new Label();
			imageDimensionsTextBox = new TextBox();
			imageSizeTextBox = new TextBox();
			mainMenuStrip.SuspendLayout();
			mainTabControl.SuspendLayout();
			basicInformationTabPage.SuspendLayout();
			basicInformationsTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(wifiSignalQualityPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(protectedStorageUsedCapacityPictureBox)).BeginInit();
			settingsTabPage.SuspendLayout();
			settingsGlobalTableLayoutPanel.SuspendLayout();
			saleSettingsGroupBox.SuspendLayout();
			saleSettingsTableLayoutPanel.SuspendLayout();
			dateTimeGroupBox.SuspendLayout();
			dateAndTimeTableLayoutPanel.SuspendLayout();
			testsTabPage.SuspendLayout();
			testsTableLayoutPanel.SuspendLayout();
			graphicLogoIndexListGroupBox.SuspendLayout();
			graphicsLogoPrintTestTableLayoutPanel.SuspendLayout();
			printerTestsTableLayoutPanel.SuspendLayout();
			serviceEventsTabPage.SuspendLayout();
			scheduledServiceGroupBox.SuspendLayout();
			backupBatteryGroupBox.SuspendLayout();
			licensesTabPage.SuspendLayout();
			licensesTableLayoutPanel.SuspendLayout();
			initialisationTabPage.SuspendLayout();
			initializationTableLayoutPanel.SuspendLayout();
			textLogoTabControl.SuspendLayout();
			headerTextLogoTabPage.SuspendLayout();
			trailerTextLogoTabPage.SuspendLayout();
			identificationDataTabPage.SuspendLayout();
			updateTabPage.SuspendLayout();
			updateTableLayoutPanel.SuspendLayout();
			icmVersionGroupBox.SuspendLayout();
			fiscalPrinterFirmwareVersionGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(deferTimeNumericUpDown)).BeginInit();
			reportsTabPage.SuspendLayout();
			reportTableLayoutPanel.SuspendLayout();
			cloudMessagesGroupBox.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			panel1.SuspendLayout();
			unsentReceiptReportGroupBox.SuspendLayout();
			eKasaMessagesGroupBox.SuspendLayout();
			eKasaMessagesTableLayoutPanel.SuspendLayout();
			unsentMessagesCountPanel.SuspendLayout();
			serviceTabPage.SuspendLayout();
			servicingOperationsDataAndButtonTableLayoutPanel.SuspendLayout();
			fiscalPrinterStatesGroupBox.SuspendLayout();
			servicingInformationsTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(protectedStorageUsedCapacityServicingPictureBox)).BeginInit();
			serviceOperationsButtonTableLayoutPanel.SuspendLayout();
			bitmapsTabPage.SuspendLayout();
			bitmapLogosBaseTableLayoutPanel.SuspendLayout();
			imageInformationsGroupBox.SuspendLayout();
			bitmapInformationTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(imagePictureBox)).BeginInit();
			graphicvsLogoOperationTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(imageIndexNumericUpDown)).BeginInit();
			SuspendLayout();
			// 
			// mainMenuStrip
			// 
			mainMenuStrip.Items.AddRange(new ToolStripItem[] { menuToolStripMenuItem, helpToolStripMenuItem });
			mainMenuStrip.Location = new Point(0, 0);
			mainMenuStrip.Name = "mainMenuStrip";
			mainMenuStrip.Size = new Size(571, 24);
			mainMenuStrip.TabIndex = 0;
			mainMenuStrip.Text = "main menu strip";
			// 
			// menuToolStripMenuItem
			// 
			menuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { connectionSettingsToolStripMenuItem, passwordSettingsToolStripMenuItem, toolStripMenuItem1, exitToolStripMenuItem });
			menuToolStripMenuItem.Name = "menuToolStripMenuItem";
			menuToolStripMenuItem.Size = new Size(50, 20);
			menuToolStripMenuItem.Text = "Menu";
			// 
			// connectionSettingsToolStripMenuItem
			// 
			connectionSettingsToolStripMenuItem.Image = Resources.connectionSettingsIcon;
			connectionSettingsToolStripMenuItem.Name = "connectionSettingsToolStripMenuItem";
			connectionSettingsToolStripMenuItem.Size = new Size(189, 22);
			connectionSettingsToolStripMenuItem.Text = "Connection settings...";
			connectionSettingsToolStripMenuItem.Click += ConnectionSettingsToolStripMenuItem_Click;
			// 
			// passwordSettingsToolStripMenuItem
			// 
			passwordSettingsToolStripMenuItem.Image = Resources.passwordIcon;
			passwordSettingsToolStripMenuItem.Name = "passwordSettingsToolStripMenuItem";
			passwordSettingsToolStripMenuItem.Size = new Size(189, 22);
			passwordSettingsToolStripMenuItem.Text = "Password settings...";
			passwordSettingsToolStripMenuItem.Visible = false;
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new Size(186, 6);
			// 
			// exitToolStripMenuItem
			// 
			exitToolStripMenuItem.Image = Resources.exitIcon;
			exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			exitToolStripMenuItem.ShortcutKeys = Keys.F4 | Keys.Alt;
			exitToolStripMenuItem.Size = new Size(189, 22);
			exitToolStripMenuItem.Text = "Exit";
			exitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
			// 
			// helpToolStripMenuItem
			// 
			helpToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
			helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutToolStripMenuItem });
			helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			helpToolStripMenuItem.Size = new Size(44, 20);
			helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			aboutToolStripMenuItem.Image = Resources.aboutImage;
			aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			aboutToolStripMenuItem.Size = new Size(116, 22);
			aboutToolStripMenuItem.Text = "About...";
			aboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
			// 
			// mainTabControl
			// 
			mainTabControl.Controls.Add(basicInformationTabPage);
			mainTabControl.Controls.Add(settingsTabPage);
			mainTabControl.Controls.Add(testsTabPage);
			mainTabControl.Controls.Add(serviceEventsTabPage);
			mainTabControl.Controls.Add(licensesTabPage);
			mainTabControl.Controls.Add(initialisationTabPage);
			mainTabControl.Controls.Add(updateTabPage);
			mainTabControl.Controls.Add(reportsTabPage);
			mainTabControl.Controls.Add(serviceTabPage);
			mainTabControl.Controls.Add(bitmapsTabPage);
			mainTabControl.Dock = DockStyle.Fill;
			mainTabControl.Location = new Point(0, 24);
			mainTabControl.Multiline = true;
			mainTabControl.Name = "mainTabControl";
			mainTabControl.SelectedIndex = 0;
			mainTabControl.Size = new Size(571, 357);
			mainTabControl.SizeMode = TabSizeMode.FillToRight;
			mainTabControl.TabIndex = 1;
			// 
			// basicInformationTabPage
			// 
			basicInformationTabPage.Controls.Add(basicInformationsTableLayoutPanel);
			basicInformationTabPage.Location = new Point(4, 40);
			basicInformationTabPage.Name = "basicInformationTabPage";
			basicInformationTabPage.Padding = new Padding(3);
			basicInformationTabPage.Size = new Size(563, 313);
			basicInformationTabPage.TabIndex = 0;
			basicInformationTabPage.Text = "Basic information";
			basicInformationTabPage.UseVisualStyleBackColor = true;
			// 
			// basicInformationsTableLayoutPanel
			// 
			basicInformationsTableLayoutPanel.ColumnCount = 4;
			basicInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			basicInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			basicInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			basicInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			basicInformationsTableLayoutPanel.Controls.Add(producerLabel, 0, 0);
			basicInformationsTableLayoutPanel.Controls.Add(readBasicInformationsButton, 3, 0);
			basicInformationsTableLayoutPanel.Controls.Add(wifiSignalQualityPictureBox, 1, 10);
			basicInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityPictureBox, 2, 8);
			basicInformationsTableLayoutPanel.Controls.Add(connectionParametersTextBox, 1, 9);
			basicInformationsTableLayoutPanel.Controls.Add(modelLabel, 0, 1);
			basicInformationsTableLayoutPanel.Controls.Add(serialNumberLabel, 0, 2);
			basicInformationsTableLayoutPanel.Controls.Add(wifiSignalQualityLabel, 0, 10);
			basicInformationsTableLayoutPanel.Controls.Add(uniqueNumberTextBox, 1, 3);
			basicInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityTextBox, 1, 8);
			basicInformationsTableLayoutPanel.Controls.Add(uniqueNumberLabel, 0, 3);
			basicInformationsTableLayoutPanel.Controls.Add(buildDateTimeTextBox, 1, 7);
			basicInformationsTableLayoutPanel.Controls.Add(protocolVersionLabel, 0, 4);
			basicInformationsTableLayoutPanel.Controls.Add(moduleFirmwareVersionTextBox, 1, 6);
			basicInformationsTableLayoutPanel.Controls.Add(connectionParametersLabel, 0, 9);
			basicInformationsTableLayoutPanel.Controls.Add(fiscalPrinterFirmareVersionTextBox, 1, 5);
			basicInformationsTableLayoutPanel.Controls.Add(fiscalPrinterFirmwareVersionLabel, 0, 5);
			basicInformationsTableLayoutPanel.Controls.Add(protocolVersionTextBox, 1, 4);
			basicInformationsTableLayoutPanel.Controls.Add(serialNumberTextBox, 1, 2);
			basicInformationsTableLayoutPanel.Controls.Add(moduleFirmwareVersionLabel, 0, 6);
			basicInformationsTableLayoutPanel.Controls.Add(buildDateTimeLabel, 0, 7);
			basicInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityLabel, 0, 8);
			basicInformationsTableLayoutPanel.Controls.Add(producerTextBox, 1, 0);
			basicInformationsTableLayoutPanel.Controls.Add(modelTextBox, 1, 1);
			basicInformationsTableLayoutPanel.Dock = DockStyle.Fill;
			basicInformationsTableLayoutPanel.Location = new Point(3, 3);
			basicInformationsTableLayoutPanel.Name = "basicInformationsTableLayoutPanel";
			basicInformationsTableLayoutPanel.RowCount = 11;
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 5.263157F));
			basicInformationsTableLayoutPanel.Size = new Size(557, 307);
			basicInformationsTableLayoutPanel.TabIndex = 0;
			// 
			// producerLabel
			// 
			producerLabel.Anchor = AnchorStyles.Right;
			producerLabel.AutoSize = true;
			producerLabel.Location = new Point(129, 8);
			producerLabel.Name = "producerLabel";
			producerLabel.Size = new Size(53, 13);
			producerLabel.TabIndex = 0;
			producerLabel.Text = "Producer:";
			producerLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// readBasicInformationsButton
			// 
			readBasicInformationsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			readBasicInformationsButton.Location = new Point(479, 3);
			readBasicInformationsButton.Name = "readBasicInformationsButton";
			basicInformationsTableLayoutPanel.SetRowSpan(readBasicInformationsButton, 2);
			readBasicInformationsButton.Size = new Size(75, 23);
			readBasicInformationsButton.TabIndex = 21;
			readBasicInformationsButton.Text = "Read";
			readBasicInformationsButton.UseVisualStyleBackColor = true;
			readBasicInformationsButton.CheckBeforeExecution += CheckBeforeExecution;
			readBasicInformationsButton.Click += ReadBasicInformationsButton_Click;
			// 
			// wifiSignalQualityPictureBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(wifiSignalQualityPictureBox, 2);
			wifiSignalQualityPictureBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			wifiSignalQualityPictureBox.Location = new Point(188, 293);
			wifiSignalQualityPictureBox.Name = "wifiSignalQualityPictureBox";
			wifiSignalQualityPictureBox.Size = new Size(285, 11);
			wifiSignalQualityPictureBox.TabIndex = 20;
			wifiSignalQualityPictureBox.TabStop = false;
			// 
			// protectedStorageUsedCapacityPictureBox
			// 
			protectedStorageUsedCapacityPictureBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protectedStorageUsedCapacityPictureBox.Location = new Point(248, 240);
			protectedStorageUsedCapacityPictureBox.Name = "protectedStorageUsedCapacityPictureBox";
			protectedStorageUsedCapacityPictureBox.Size = new Size(225, 12);
			protectedStorageUsedCapacityPictureBox.TabIndex = 20;
			protectedStorageUsedCapacityPictureBox.TabStop = false;
			// 
			// connectionParametersTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(connectionParametersTextBox, 2);
			connectionParametersTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			connectionParametersTextBox.Location = new Point(188, 265);
			connectionParametersTextBox.Name = "connectionParametersTextBox";
			connectionParametersTextBox.ReadOnly = true;
			connectionParametersTextBox.Size = new Size(285, 20);
			connectionParametersTextBox.TabIndex = 19;
			// 
			// modelLabel
			// 
			modelLabel.Anchor = AnchorStyles.Right;
			modelLabel.AutoSize = true;
			modelLabel.Location = new Point(143, 37);
			modelLabel.Name = "modelLabel";
			modelLabel.Size = new Size(39, 13);
			modelLabel.TabIndex = 2;
			modelLabel.Text = "Model:";
			modelLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// serialNumberLabel
			// 
			serialNumberLabel.Anchor = AnchorStyles.Right;
			serialNumberLabel.AutoSize = true;
			serialNumberLabel.Location = new Point(108, 66);
			serialNumberLabel.Name = "serialNumberLabel";
			serialNumberLabel.Size = new Size(74, 13);
			serialNumberLabel.TabIndex = 4;
			serialNumberLabel.Text = "Serial number:";
			serialNumberLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// wifiSignalQualityLabel
			// 
			wifiSignalQualityLabel.Anchor = AnchorStyles.Right;
			wifiSignalQualityLabel.AutoSize = true;
			wifiSignalQualityLabel.Location = new Point(88, 292);
			wifiSignalQualityLabel.Name = "wifiSignalQualityLabel";
			wifiSignalQualityLabel.Size = new Size(94, 13);
			wifiSignalQualityLabel.TabIndex = 20;
			wifiSignalQualityLabel.Text = "WiFi signal quality:";
			wifiSignalQualityLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// uniqueNumberTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(uniqueNumberTextBox, 2);
			uniqueNumberTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			uniqueNumberTextBox.Location = new Point(188, 91);
			uniqueNumberTextBox.Name = "uniqueNumberTextBox";
			uniqueNumberTextBox.ReadOnly = true;
			uniqueNumberTextBox.Size = new Size(285, 20);
			uniqueNumberTextBox.TabIndex = 7;
			// 
			// protectedStorageUsedCapacityTextBox
			// 
			protectedStorageUsedCapacityTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protectedStorageUsedCapacityTextBox.Location = new Point(188, 236);
			protectedStorageUsedCapacityTextBox.Name = "protectedStorageUsedCapacityTextBox";
			protectedStorageUsedCapacityTextBox.ReadOnly = true;
			protectedStorageUsedCapacityTextBox.Size = new Size(54, 20);
			protectedStorageUsedCapacityTextBox.TabIndex = 17;
			// 
			// uniqueNumberLabel
			// 
			uniqueNumberLabel.Anchor = AnchorStyles.Right;
			uniqueNumberLabel.AutoSize = true;
			uniqueNumberLabel.Location = new Point(100, 95);
			uniqueNumberLabel.Name = "uniqueNumberLabel";
			uniqueNumberLabel.Size = new Size(82, 13);
			uniqueNumberLabel.TabIndex = 6;
			uniqueNumberLabel.Text = "Unique number:";
			uniqueNumberLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// buildDateTimeTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(buildDateTimeTextBox, 2);
			buildDateTimeTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			buildDateTimeTextBox.Location = new Point(188, 207);
			buildDateTimeTextBox.Name = "buildDateTimeTextBox";
			buildDateTimeTextBox.ReadOnly = true;
			buildDateTimeTextBox.Size = new Size(285, 20);
			buildDateTimeTextBox.TabIndex = 15;
			// 
			// protocolVersionLabel
			// 
			protocolVersionLabel.Anchor = AnchorStyles.Right;
			protocolVersionLabel.AutoSize = true;
			protocolVersionLabel.Location = new Point(96, 124);
			protocolVersionLabel.Name = "protocolVersionLabel";
			protocolVersionLabel.Size = new Size(86, 13);
			protocolVersionLabel.TabIndex = 8;
			protocolVersionLabel.Text = "Protocol version:";
			protocolVersionLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// moduleFirmwareVersionTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(moduleFirmwareVersionTextBox, 2);
			moduleFirmwareVersionTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			moduleFirmwareVersionTextBox.Location = new Point(188, 178);
			moduleFirmwareVersionTextBox.Name = "moduleFirmwareVersionTextBox";
			moduleFirmwareVersionTextBox.ReadOnly = true;
			moduleFirmwareVersionTextBox.Size = new Size(285, 20);
			moduleFirmwareVersionTextBox.TabIndex = 13;
			// 
			// connectionParametersLabel
			// 
			connectionParametersLabel.Anchor = AnchorStyles.Right;
			connectionParametersLabel.AutoSize = true;
			connectionParametersLabel.Location = new Point(92, 269);
			connectionParametersLabel.Name = "connectionParametersLabel";
			connectionParametersLabel.Size = new Size(90, 13);
			connectionParametersLabel.TabIndex = 18;
			connectionParametersLabel.Text = "Connection state:";
			connectionParametersLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// fiscalPrinterFirmareVersionTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(fiscalPrinterFirmareVersionTextBox, 2);
			fiscalPrinterFirmareVersionTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			fiscalPrinterFirmareVersionTextBox.Location = new Point(188, 149);
			fiscalPrinterFirmareVersionTextBox.Name = "fiscalPrinterFirmareVersionTextBox";
			fiscalPrinterFirmareVersionTextBox.ReadOnly = true;
			fiscalPrinterFirmareVersionTextBox.Size = new Size(285, 20);
			fiscalPrinterFirmareVersionTextBox.TabIndex = 11;
			// 
			// fiscalPrinterFirmwareVersionLabel
			// 
			fiscalPrinterFirmwareVersionLabel.Anchor = AnchorStyles.Right;
			fiscalPrinterFirmwareVersionLabel.AutoSize = true;
			fiscalPrinterFirmwareVersionLabel.Location = new Point(80, 153);
			fiscalPrinterFirmwareVersionLabel.Name = "fiscalPrinterFirmwareVersionLabel";
			fiscalPrinterFirmwareVersionLabel.Size = new Size(102, 13);
			fiscalPrinterFirmwareVersionLabel.TabIndex = 10;
			fiscalPrinterFirmwareVersionLabel.Text = "FP firmware version:";
			fiscalPrinterFirmwareVersionLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// protocolVersionTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(protocolVersionTextBox, 2);
			protocolVersionTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protocolVersionTextBox.Location = new Point(188, 120);
			protocolVersionTextBox.Name = "protocolVersionTextBox";
			protocolVersionTextBox.ReadOnly = true;
			protocolVersionTextBox.Size = new Size(285, 20);
			protocolVersionTextBox.TabIndex = 9;
			// 
			// serialNumberTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(serialNumberTextBox, 2);
			serialNumberTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			serialNumberTextBox.Location = new Point(188, 62);
			serialNumberTextBox.Name = "serialNumberTextBox";
			serialNumberTextBox.ReadOnly = true;
			serialNumberTextBox.Size = new Size(285, 20);
			serialNumberTextBox.TabIndex = 5;
			// 
			// moduleFirmwareVersionLabel
			// 
			moduleFirmwareVersionLabel.Anchor = AnchorStyles.Right;
			moduleFirmwareVersionLabel.AutoSize = true;
			moduleFirmwareVersionLabel.Location = new Point(74, 182);
			moduleFirmwareVersionLabel.Name = "moduleFirmwareVersionLabel";
			moduleFirmwareVersionLabel.Size = new Size(108, 13);
			moduleFirmwareVersionLabel.TabIndex = 12;
			moduleFirmwareVersionLabel.Text = "ICM firmware version:";
			moduleFirmwareVersionLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// buildDateTimeLabel
			// 
			buildDateTimeLabel.Anchor = AnchorStyles.Right;
			buildDateTimeLabel.AutoSize = true;
			buildDateTimeLabel.Location = new Point(82, 211);
			buildDateTimeLabel.Name = "buildDateTimeLabel";
			buildDateTimeLabel.Size = new Size(100, 13);
			buildDateTimeLabel.TabIndex = 14;
			buildDateTimeLabel.Text = "Build date and time:";
			buildDateTimeLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// protectedStorageUsedCapacityLabel
			// 
			protectedStorageUsedCapacityLabel.Anchor = AnchorStyles.Right;
			protectedStorageUsedCapacityLabel.AutoSize = true;
			protectedStorageUsedCapacityLabel.Location = new Point(3, 240);
			protectedStorageUsedCapacityLabel.Name = "protectedStorageUsedCapacityLabel";
			protectedStorageUsedCapacityLabel.Size = new Size(179, 13);
			protectedStorageUsedCapacityLabel.TabIndex = 16;
			protectedStorageUsedCapacityLabel.Text = "Used capacity on protected storage:";
			protectedStorageUsedCapacityLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// producerTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(producerTextBox, 2);
			producerTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			producerTextBox.Location = new Point(188, 4);
			producerTextBox.Name = "producerTextBox";
			producerTextBox.ReadOnly = true;
			producerTextBox.Size = new Size(285, 20);
			producerTextBox.TabIndex = 1;
			// 
			// modelTextBox
			// 
			basicInformationsTableLayoutPanel.SetColumnSpan(modelTextBox, 2);
			modelTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			modelTextBox.Location = new Point(188, 33);
			modelTextBox.Name = "modelTextBox";
			modelTextBox.ReadOnly = true;
			modelTextBox.Size = new Size(285, 20);
			modelTextBox.TabIndex = 3;
			// 
			// settingsTabPage
			// 
			settingsTabPage.Controls.Add(settingsGlobalTableLayoutPanel);
			settingsTabPage.Location = new Point(4, 40);
			settingsTabPage.Name = "settingsTabPage";
			settingsTabPage.Padding = new Padding(3);
			settingsTabPage.Size = new Size(563, 313);
			settingsTabPage.TabIndex = 1;
			settingsTabPage.Text = "Settings";
			settingsTabPage.UseVisualStyleBackColor = true;
			// 
			// settingsGlobalTableLayoutPanel
			// 
			settingsGlobalTableLayoutPanel.ColumnCount = 2;
			settingsGlobalTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			settingsGlobalTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			settingsGlobalTableLayoutPanel.Controls.Add(saleSettingsGroupBox, 0, 0);
			settingsGlobalTableLayoutPanel.Controls.Add(dateTimeGroupBox, 1, 0);
			settingsGlobalTableLayoutPanel.Dock = DockStyle.Fill;
			settingsGlobalTableLayoutPanel.Location = new Point(3, 3);
			settingsGlobalTableLayoutPanel.Name = "settingsGlobalTableLayoutPanel";
			settingsGlobalTableLayoutPanel.RowCount = 1;
			settingsGlobalTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			settingsGlobalTableLayoutPanel.Size = new Size(557, 307);
			settingsGlobalTableLayoutPanel.TabIndex = 2;
			// 
			// saleSettingsGroupBox
			// 
			saleSettingsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			saleSettingsGroupBox.Controls.Add(saleSettingsTableLayoutPanel);
			saleSettingsGroupBox.Location = new Point(3, 3);
			saleSettingsGroupBox.Name = "saleSettingsGroupBox";
			saleSettingsGroupBox.Size = new Size(272, 301);
			saleSettingsGroupBox.TabIndex = 0;
			saleSettingsGroupBox.TabStop = false;
			saleSettingsGroupBox.Text = "Sale settings";
			// 
			// saleSettingsTableLayoutPanel
			// 
			saleSettingsTableLayoutPanel.ColumnCount = 2;
			saleSettingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			saleSettingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			saleSettingsTableLayoutPanel.Controls.Add(readFinancialSettingsButton, 0, 7);
			saleSettingsTableLayoutPanel.Controls.Add(writeFinancialSettingsButton, 1, 7);
			saleSettingsTableLayoutPanel.Controls.Add(currencySymbolPositionComboBox, 0, 6);
			saleSettingsTableLayoutPanel.Controls.Add(currencySymbolPositionLabel, 0, 5);
			saleSettingsTableLayoutPanel.Controls.Add(automaticDrawerOpeningCheckBox, 0, 2);
			saleSettingsTableLayoutPanel.Controls.Add(paymentRegistrationCheckBox, 0, 0);
			saleSettingsTableLayoutPanel.Controls.Add(currencySymbolTextBox, 0, 4);
			saleSettingsTableLayoutPanel.Controls.Add(vatSummaryPrintingCheckBox, 0, 1);
			saleSettingsTableLayoutPanel.Controls.Add(currencySymbolLabel, 0, 3);
			saleSettingsTableLayoutPanel.Dock = DockStyle.Fill;
			saleSettingsTableLayoutPanel.Location = new Point(3, 16);
			saleSettingsTableLayoutPanel.Name = "saleSettingsTableLayoutPanel";
			saleSettingsTableLayoutPanel.RowCount = 8;
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.Size = new Size(266, 282);
			saleSettingsTableLayoutPanel.TabIndex = 9;
			// 
			// readFinancialSettingsButton
			// 
			readFinancialSettingsButton.Anchor = AnchorStyles.Left;
			readFinancialSettingsButton.Location = new Point(3, 252);
			readFinancialSettingsButton.Name = "readFinancialSettingsButton";
			readFinancialSettingsButton.Size = new Size(75, 23);
			readFinancialSettingsButton.TabIndex = 7;
			readFinancialSettingsButton.Text = "Read";
			readFinancialSettingsButton.UseVisualStyleBackColor = true;
			readFinancialSettingsButton.CheckBeforeExecution += CheckBeforeExecution;
			readFinancialSettingsButton.Click += ReadFinancialSettingsButton_Click;
			// 
			// writeFinancialSettingsButton
			// 
			writeFinancialSettingsButton.Anchor = AnchorStyles.Right;
			writeFinancialSettingsButton.Location = new Point(188, 252);
			writeFinancialSettingsButton.Name = "writeFinancialSettingsButton";
			writeFinancialSettingsButton.Size = new Size(75, 23);
			writeFinancialSettingsButton.TabIndex = 8;
			writeFinancialSettingsButton.Text = "Set";
			writeFinancialSettingsButton.UseVisualStyleBackColor = true;
			writeFinancialSettingsButton.CheckBeforeExecution += CheckBeforeExecution;
			writeFinancialSettingsButton.Click += WriteFiscalSettingsButton_Click;
			// 
			// currencySymbolPositionComboBox
			// 
			currencySymbolPositionComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			saleSettingsTableLayoutPanel.SetColumnSpan(currencySymbolPositionComboBox, 2);
			currencySymbolPositionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			currencySymbolPositionComboBox.Enabled = false;
			currencySymbolPositionComboBox.FormattingEnabled = true;
			currencySymbolPositionComboBox.Location = new Point(3, 213);
			currencySymbolPositionComboBox.Name = "currencySymbolPositionComboBox";
			currencySymbolPositionComboBox.Size = new Size(260, 21);
			currencySymbolPositionComboBox.TabIndex = 6;
			// 
			// currencySymbolPositionLabel
			// 
			currencySymbolPositionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			currencySymbolPositionLabel.AutoSize = true;
			saleSettingsTableLayoutPanel.SetColumnSpan(currencySymbolPositionLabel, 2);
			currencySymbolPositionLabel.Location = new Point(3, 197);
			currencySymbolPositionLabel.Name = "currencySymbolPositionLabel";
			currencySymbolPositionLabel.Size = new Size(123, 13);
			currencySymbolPositionLabel.TabIndex = 5;
			currencySymbolPositionLabel.Text = "Currency symbol position";
			// 
			// automaticDrawerOpeningCheckBox
			// 
			automaticDrawerOpeningCheckBox.Anchor = AnchorStyles.Left;
			automaticDrawerOpeningCheckBox.AutoSize = true;
			automaticDrawerOpeningCheckBox.Checked = true;
			automaticDrawerOpeningCheckBox.CheckState = CheckState.Checked;
			saleSettingsTableLayoutPanel.SetColumnSpan(automaticDrawerOpeningCheckBox, 2);
			automaticDrawerOpeningCheckBox.Location = new Point(3, 79);
			automaticDrawerOpeningCheckBox.Name = "automaticDrawerOpeningCheckBox";
			automaticDrawerOpeningCheckBox.Size = new Size(149, 17);
			automaticDrawerOpeningCheckBox.TabIndex = 2;
			automaticDrawerOpeningCheckBox.Text = "Automatic drawer opening";
			automaticDrawerOpeningCheckBox.UseVisualStyleBackColor = true;
			// 
			// paymentRegistrationCheckBox
			// 
			paymentRegistrationCheckBox.Anchor = AnchorStyles.Left;
			paymentRegistrationCheckBox.AutoSize = true;
			saleSettingsTableLayoutPanel.SetColumnSpan(paymentRegistrationCheckBox, 2);
			paymentRegistrationCheckBox.Location = new Point(3, 9);
			paymentRegistrationCheckBox.Name = "paymentRegistrationCheckBox";
			paymentRegistrationCheckBox.Size = new Size(121, 17);
			paymentRegistrationCheckBox.TabIndex = 0;
			paymentRegistrationCheckBox.Text = "Payment registration";
			paymentRegistrationCheckBox.UseVisualStyleBackColor = true;
			// 
			// currencySymbolTextBox
			// 
			saleSettingsTableLayoutPanel.SetColumnSpan(currencySymbolTextBox, 2);
			currencySymbolTextBox.Location = new Point(3, 143);
			currencySymbolTextBox.Name = "currencySymbolTextBox";
			currencySymbolTextBox.ReadOnly = true;
			currencySymbolTextBox.Size = new Size(75, 20);
			currencySymbolTextBox.TabIndex = 4;
			// 
			// vatSummaryPrintingCheckBox
			// 
			vatSummaryPrintingCheckBox.Anchor = AnchorStyles.Left;
			vatSummaryPrintingCheckBox.AutoSize = true;
			vatSummaryPrintingCheckBox.Checked = true;
			vatSummaryPrintingCheckBox.CheckState = CheckState.Checked;
			saleSettingsTableLayoutPanel.SetColumnSpan(vatSummaryPrintingCheckBox, 2);
			vatSummaryPrintingCheckBox.Location = new Point(3, 44);
			vatSummaryPrintingCheckBox.Name = "vatSummaryPrintingCheckBox";
			vatSummaryPrintingCheckBox.Size = new Size(123, 17);
			vatSummaryPrintingCheckBox.TabIndex = 1;
			vatSummaryPrintingCheckBox.Text = "Vat summary printing";
			vatSummaryPrintingCheckBox.UseVisualStyleBackColor = true;
			// 
			// currencySymbolLabel
			// 
			currencySymbolLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			currencySymbolLabel.AutoSize = true;
			saleSettingsTableLayoutPanel.SetColumnSpan(currencySymbolLabel, 2);
			currencySymbolLabel.Location = new Point(3, 127);
			currencySymbolLabel.Name = "currencySymbolLabel";
			currencySymbolLabel.Size = new Size(84, 13);
			currencySymbolLabel.TabIndex = 3;
			currencySymbolLabel.Text = "Currency symbol";
			// 
			// dateTimeGroupBox
			// 
			dateTimeGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dateTimeGroupBox.Controls.Add(dateAndTimeTableLayoutPanel);
			dateTimeGroupBox.Location = new Point(281, 3);
			dateTimeGroupBox.Name = "dateTimeGroupBox";
			dateTimeGroupBox.Size = new Size(273, 301);
			dateTimeGroupBox.TabIndex = 1;
			dateTimeGroupBox.TabStop = false;
			dateTimeGroupBox.Text = "Date and time";
			// 
			// dateAndTimeTableLayoutPanel
			// 
			dateAndTimeTableLayoutPanel.ColumnCount = 2;
			dateAndTimeTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			dateAndTimeTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			dateAndTimeTableLayoutPanel.Controls.Add(setCustomDateTimeRadioButton, 0, 1);
			dateAndTimeTableLayoutPanel.Controls.Add(dateLabel, 0, 2);
			dateAndTimeTableLayoutPanel.Controls.Add(setComputerDateTimeRadioButton, 0, 0);
			dateAndTimeTableLayoutPanel.Controls.Add(timeLabel, 0, 4);
			dateAndTimeTableLayoutPanel.Controls.Add(dateDateTimePicker, 0, 3);
			dateAndTimeTableLayoutPanel.Controls.Add(timeDateTimePicker, 0, 5);
			dateAndTimeTableLayoutPanel.Controls.Add(readDateTimeButton, 0, 7);
			dateAndTimeTableLayoutPanel.Controls.Add(setDateTimeButton, 1, 7);
			dateAndTimeTableLayoutPanel.Dock = DockStyle.Fill;
			dateAndTimeTableLayoutPanel.Location = new Point(3, 16);
			dateAndTimeTableLayoutPanel.Name = "dateAndTimeTableLayoutPanel";
			dateAndTimeTableLayoutPanel.RowCount = 8;
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.50328F));
			dateAndTimeTableLayoutPanel.Size = new Size(267, 282);
			dateAndTimeTableLayoutPanel.TabIndex = 8;
			// 
			// setCustomDateTimeRadioButton
			// 
			setCustomDateTimeRadioButton.Anchor = AnchorStyles.Left;
			setCustomDateTimeRadioButton.AutoSize = true;
			dateAndTimeTableLayoutPanel.SetColumnSpan(setCustomDateTimeRadioButton, 2);
			setCustomDateTimeRadioButton.Location = new Point(3, 44);
			setCustomDateTimeRadioButton.Name = "setCustomDateTimeRadioButton";
			setCustomDateTimeRadioButton.Size = new Size(145, 17);
			setCustomDateTimeRadioButton.TabIndex = 1;
			setCustomDateTimeRadioButton.Text = "Set custom date and time";
			setCustomDateTimeRadioButton.UseVisualStyleBackColor = true;
			setCustomDateTimeRadioButton.CheckedChanged += DateTimeSettingsChanged;
			// 
			// dateLabel
			// 
			dateLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			dateLabel.AutoSize = true;
			dateAndTimeTableLayoutPanel.SetColumnSpan(dateLabel, 2);
			dateLabel.Enabled = false;
			dateLabel.Location = new Point(3, 92);
			dateLabel.Name = "dateLabel";
			dateLabel.Size = new Size(30, 13);
			dateLabel.TabIndex = 2;
			dateLabel.Text = "Date";
			// 
			// setComputerDateTimeRadioButton
			// 
			setComputerDateTimeRadioButton.Anchor = AnchorStyles.Left;
			setComputerDateTimeRadioButton.AutoSize = true;
			setComputerDateTimeRadioButton.Checked = true;
			dateAndTimeTableLayoutPanel.SetColumnSpan(setComputerDateTimeRadioButton, 2);
			setComputerDateTimeRadioButton.Location = new Point(3, 9);
			setComputerDateTimeRadioButton.Name = "setComputerDateTimeRadioButton";
			setComputerDateTimeRadioButton.Size = new Size(148, 17);
			setComputerDateTimeRadioButton.TabIndex = 0;
			setComputerDateTimeRadioButton.TabStop = true;
			setComputerDateTimeRadioButton.Text = "Set date and time from PC";
			setComputerDateTimeRadioButton.UseVisualStyleBackColor = true;
			setComputerDateTimeRadioButton.CheckedChanged += DateTimeSettingsChanged;
			// 
			// timeLabel
			// 
			timeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			timeLabel.AutoSize = true;
			dateAndTimeTableLayoutPanel.SetColumnSpan(timeLabel, 2);
			timeLabel.Enabled = false;
			timeLabel.Location = new Point(3, 162);
			timeLabel.Name = "timeLabel";
			timeLabel.Size = new Size(30, 13);
			timeLabel.TabIndex = 4;
			timeLabel.Text = "Time";
			// 
			// dateDateTimePicker
			// 
			dateAndTimeTableLayoutPanel.SetColumnSpan(dateDateTimePicker, 2);
			dateDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			dateDateTimePicker.Enabled = false;
			dateDateTimePicker.Location = new Point(3, 108);
			dateDateTimePicker.Name = "dateDateTimePicker";
			dateDateTimePicker.Size = new Size(261, 20);
			dateDateTimePicker.TabIndex = 3;
			dateDateTimePicker.ValueChanged += DateTimeSettingsChanged;
			// 
			// timeDateTimePicker
			// 
			timeDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			timeDateTimePicker.Enabled = false;
			timeDateTimePicker.Format = DateTimePickerFormat.Time;
			timeDateTimePicker.Location = new Point(3, 178);
			timeDateTimePicker.Name = "timeDateTimePicker";
			timeDateTimePicker.ShowUpDown = true;
			timeDateTimePicker.Size = new Size(127, 20);
			timeDateTimePicker.TabIndex = 5;
			timeDateTimePicker.ValueChanged += DateTimeSettingsChanged;
			// 
			// readDateTimeButton
			// 
			readDateTimeButton.Anchor = AnchorStyles.Left;
			readDateTimeButton.Location = new Point(3, 252);
			readDateTimeButton.Name = "readDateTimeButton";
			readDateTimeButton.Size = new Size(75, 23);
			readDateTimeButton.TabIndex = 6;
			readDateTimeButton.Text = "Read";
			readDateTimeButton.UseVisualStyleBackColor = true;
			readDateTimeButton.CheckBeforeExecution += CheckBeforeExecution;
			readDateTimeButton.Click += ReadDateTimeButton_Click;
			// 
			// setDateTimeButton
			// 
			setDateTimeButton.Anchor = AnchorStyles.Right;
			setDateTimeButton.Location = new Point(189, 252);
			setDateTimeButton.Name = "setDateTimeButton";
			setDateTimeButton.Size = new Size(75, 23);
			setDateTimeButton.TabIndex = 7;
			setDateTimeButton.Text = "Set";
			setDateTimeButton.UseVisualStyleBackColor = true;
			setDateTimeButton.CheckBeforeExecution += CheckBeforeExecution;
			setDateTimeButton.Click += SetDateTimeButton_Click;
			// 
			// testsTabPage
			// 
			testsTabPage.Controls.Add(testsTableLayoutPanel);
			testsTabPage.Location = new Point(4, 40);
			testsTabPage.Name = "testsTabPage";
			testsTabPage.Padding = new Padding(3);
			testsTabPage.Size = new Size(563, 313);
			testsTabPage.TabIndex = 2;
			testsTabPage.Text = "Tests";
			testsTabPage.UseVisualStyleBackColor = true;
			// 
			// testsTableLayoutPanel
			// 
			testsTableLayoutPanel.ColumnCount = 2;
			testsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			testsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			testsTableLayoutPanel.Controls.Add(graphicLogoIndexListGroupBox, 1, 0);
			testsTableLayoutPanel.Controls.Add(printerTestsTableLayoutPanel, 0, 0);
			testsTableLayoutPanel.Dock = DockStyle.Fill;
			testsTableLayoutPanel.Location = new Point(3, 3);
			testsTableLayoutPanel.Name = "testsTableLayoutPanel";
			testsTableLayoutPanel.RowCount = 1;
			testsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			testsTableLayoutPanel.Size = new Size(557, 307);
			testsTableLayoutPanel.TabIndex = 7;
			// 
			// graphicLogoIndexListGroupBox
			// 
			graphicLogoIndexListGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			graphicLogoIndexListGroupBox.Controls.Add(graphicsLogoPrintTestTableLayoutPanel);
			graphicLogoIndexListGroupBox.Location = new Point(281, 3);
			graphicLogoIndexListGroupBox.Name = "graphicLogoIndexListGroupBox";
			graphicLogoIndexListGroupBox.Size = new Size(273, 301);
			graphicLogoIndexListGroupBox.TabIndex = 1;
			graphicLogoIndexListGroupBox.TabStop = false;
			graphicLogoIndexListGroupBox.Text = "Graphics logo printing test";
			// 
			// graphicsLogoPrintTestTableLayoutPanel
			// 
			graphicsLogoPrintTestTableLayoutPanel.ColumnCount = 1;
			graphicsLogoPrintTestTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printGraphicsLogoButton, 0, 8);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo8CheckBox, 0, 7);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo1CheckBox, 0, 0);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo7CheckBox, 0, 6);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo6CheckBox, 0, 5);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo2CheckBox, 0, 1);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo4CheckBox, 0, 3);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo5CheckBox, 0, 4);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo3CheckBox, 0, 2);
			graphicsLogoPrintTestTableLayoutPanel.Dock = DockStyle.Fill;
			graphicsLogoPrintTestTableLayoutPanel.Location = new Point(3, 16);
			graphicsLogoPrintTestTableLayoutPanel.Name = "graphicsLogoPrintTestTableLayoutPanel";
			graphicsLogoPrintTestTableLayoutPanel.RowCount = 9;
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			graphicsLogoPrintTestTableLayoutPanel.Size = new Size(267, 282);
			graphicsLogoPrintTestTableLayoutPanel.TabIndex = 0;
			// 
			// printGraphicsLogoButton
			// 
			printGraphicsLogoButton.Anchor = AnchorStyles.Left;
			printGraphicsLogoButton.Enabled = false;
			printGraphicsLogoButton.Location = new Point(3, 241);
			printGraphicsLogoButton.Name = "printGraphicsLogoButton";
			printGraphicsLogoButton.Size = new Size(136, 23);
			printGraphicsLogoButton.TabIndex = 8;
			printGraphicsLogoButton.Text = "Print graphics logo";
			printGraphicsLogoButton.UseVisualStyleBackColor = true;
			printGraphicsLogoButton.CheckBeforeExecution += CheckBeforeExecution;
			printGraphicsLogoButton.Click += PrintGraphicsLogoButton_Click;
			// 
			// printLogo8CheckBox
			// 
			printLogo8CheckBox.Anchor = AnchorStyles.Left;
			printLogo8CheckBox.AutoSize = true;
			printLogo8CheckBox.Location = new Point(3, 201);
			printLogo8CheckBox.Name = "printLogo8CheckBox";
			printLogo8CheckBox.Size = new Size(59, 17);
			printLogo8CheckBox.TabIndex = 7;
			printLogo8CheckBox.Text = "Logo 8";
			printLogo8CheckBox.UseVisualStyleBackColor = true;
			printLogo8CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo1CheckBox
			// 
			printLogo1CheckBox.Anchor = AnchorStyles.Left;
			printLogo1CheckBox.AutoSize = true;
			printLogo1CheckBox.Location = new Point(3, 5);
			printLogo1CheckBox.Name = "printLogo1CheckBox";
			printLogo1CheckBox.Size = new Size(59, 17);
			printLogo1CheckBox.TabIndex = 0;
			printLogo1CheckBox.Text = "Logo 1";
			printLogo1CheckBox.UseVisualStyleBackColor = true;
			printLogo1CheckBox.CheckedChanged += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo7CheckBox
			// 
			printLogo7CheckBox.Anchor = AnchorStyles.Left;
			printLogo7CheckBox.AutoSize = true;
			printLogo7CheckBox.Location = new Point(3, 173);
			printLogo7CheckBox.Name = "printLogo7CheckBox";
			printLogo7CheckBox.Size = new Size(59, 17);
			printLogo7CheckBox.TabIndex = 6;
			printLogo7CheckBox.Text = "Logo 7";
			printLogo7CheckBox.UseVisualStyleBackColor = true;
			printLogo7CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo6CheckBox
			// 
			printLogo6CheckBox.Anchor = AnchorStyles.Left;
			printLogo6CheckBox.AutoSize = true;
			printLogo6CheckBox.Location = new Point(3, 145);
			printLogo6CheckBox.Name = "printLogo6CheckBox";
			printLogo6CheckBox.Size = new Size(59, 17);
			printLogo6CheckBox.TabIndex = 5;
			printLogo6CheckBox.Text = "Logo 6";
			printLogo6CheckBox.UseVisualStyleBackColor = true;
			printLogo6CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo2CheckBox
			// 
			printLogo2CheckBox.Anchor = AnchorStyles.Left;
			printLogo2CheckBox.AutoSize = true;
			printLogo2CheckBox.Location = new Point(3, 33);
			printLogo2CheckBox.Name = "printLogo2CheckBox";
			printLogo2CheckBox.Size = new Size(59, 17);
			printLogo2CheckBox.TabIndex = 1;
			printLogo2CheckBox.Text = "Logo 2";
			printLogo2CheckBox.UseVisualStyleBackColor = true;
			printLogo2CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo4CheckBox
			// 
			printLogo4CheckBox.Anchor = AnchorStyles.Left;
			printLogo4CheckBox.AutoSize = true;
			printLogo4CheckBox.Location = new Point(3, 89);
			printLogo4CheckBox.Name = "printLogo4CheckBox";
			printLogo4CheckBox.Size = new Size(59, 17);
			printLogo4CheckBox.TabIndex = 3;
			printLogo4CheckBox.Text = "Logo 4";
			printLogo4CheckBox.UseVisualStyleBackColor = true;
			printLogo4CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo5CheckBox
			// 
			printLogo5CheckBox.Anchor = AnchorStyles.Left;
			printLogo5CheckBox.AutoSize = true;
			printLogo5CheckBox.Location = new Point(3, 117);
			printLogo5CheckBox.Name = "printLogo5CheckBox";
			printLogo5CheckBox.Size = new Size(59, 17);
			printLogo5CheckBox.TabIndex = 4;
			printLogo5CheckBox.Text = "Logo 5";
			printLogo5CheckBox.UseVisualStyleBackColor = true;
			printLogo5CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo3CheckBox
			// 
			printLogo3CheckBox.Anchor = AnchorStyles.Left;
			printLogo3CheckBox.AutoSize = true;
			printLogo3CheckBox.Location = new Point(3, 61);
			printLogo3CheckBox.Name = "printLogo3CheckBox";
			printLogo3CheckBox.Size = new Size(59, 17);
			printLogo3CheckBox.TabIndex = 2;
			printLogo3CheckBox.Text = "Logo 3";
			printLogo3CheckBox.UseVisualStyleBackColor = true;
			printLogo3CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printerTestsTableLayoutPanel
			// 
			printerTestsTableLayoutPanel.ColumnCount = 1;
			printerTestsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			printerTestsTableLayoutPanel.Controls.Add(displayTestButton, 0, 0);
			printerTestsTableLayoutPanel.Controls.Add(secondDrawerTestButton, 0, 5);
			printerTestsTableLayoutPanel.Controls.Add(characterPrintTestButton, 0, 1);
			printerTestsTableLayoutPanel.Controls.Add(firstDrawerTestButton, 0, 4);
			printerTestsTableLayoutPanel.Controls.Add(beeperTestButton, 0, 2);
			printerTestsTableLayoutPanel.Controls.Add(paperCutterTestButton, 0, 3);
			printerTestsTableLayoutPanel.Dock = DockStyle.Fill;
			printerTestsTableLayoutPanel.Location = new Point(3, 3);
			printerTestsTableLayoutPanel.Name = "printerTestsTableLayoutPanel";
			printerTestsTableLayoutPanel.RowCount = 6;
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.Size = new Size(272, 301);
			printerTestsTableLayoutPanel.TabIndex = 0;
			// 
			// displayTestButton
			// 
			displayTestButton.Anchor = AnchorStyles.None;
			displayTestButton.Location = new Point(27, 13);
			displayTestButton.Name = "displayTestButton";
			displayTestButton.Size = new Size(217, 23);
			displayTestButton.TabIndex = 0;
			displayTestButton.Text = "Test display";
			displayTestButton.UseVisualStyleBackColor = true;
			displayTestButton.CheckBeforeExecution += CheckBeforeExecution;
			displayTestButton.Click += DisplayTestButton_Click;
			// 
			// secondDrawerTestButton
			// 
			secondDrawerTestButton.Anchor = AnchorStyles.None;
			secondDrawerTestButton.Location = new Point(27, 264);
			secondDrawerTestButton.Name = "secondDrawerTestButton";
			secondDrawerTestButton.Size = new Size(217, 23);
			secondDrawerTestButton.TabIndex = 5;
			secondDrawerTestButton.Text = "Open drawer 2";
			secondDrawerTestButton.UseVisualStyleBackColor = true;
			secondDrawerTestButton.CheckBeforeExecution += CheckBeforeExecution;
			secondDrawerTestButton.Click += OpenDrawerButton_Click;
			// 
			// characterPrintTestButton
			// 
			characterPrintTestButton.Anchor = AnchorStyles.None;
			characterPrintTestButton.Location = new Point(27, 63);
			characterPrintTestButton.Name = "characterPrintTestButton";
			characterPrintTestButton.Size = new Size(217, 23);
			characterPrintTestButton.TabIndex = 1;
			characterPrintTestButton.Text = "Character printing test";
			characterPrintTestButton.UseVisualStyleBackColor = true;
			characterPrintTestButton.CheckBeforeExecution += CheckBeforeExecution;
			characterPrintTestButton.Click += CharacterPrintTestButton_Click;
			// 
			// firstDrawerTestButton
			// 
			firstDrawerTestButton.Anchor = AnchorStyles.None;
			firstDrawerTestButton.Location = new Point(27, 213);
			firstDrawerTestButton.Name = "firstDrawerTestButton";
			firstDrawerTestButton.Size = new Size(217, 23);
			firstDrawerTestButton.TabIndex = 4;
			firstDrawerTestButton.Text = "Open drawer 1";
			firstDrawerTestButton.UseVisualStyleBackColor = true;
			firstDrawerTestButton.CheckBeforeExecution += CheckBeforeExecution;
			firstDrawerTestButton.Click += OpenDrawerButton_Click;
			// 
			// beeperTestButton
			// 
			beeperTestButton.Anchor = AnchorStyles.None;
			beeperTestButton.Location = new Point(27, 113);
			beeperTestButton.Name = "beeperTestButton";
			beeperTestButton.Size = new Size(217, 23);
			beeperTestButton.TabIndex = 2;
			beeperTestButton.Text = "Beep";
			beeperTestButton.UseVisualStyleBackColor = true;
			beeperTestButton.CheckBeforeExecution += CheckBeforeExecution;
			beeperTestButton.Click += SimpleCommandButton_Click;
			// 
			// paperCutterTestButton
			// 
			paperCutterTestButton.Anchor = AnchorStyles.None;
			paperCutterTestButton.Location = new Point(27, 163);
			paperCutterTestButton.Name = "paperCutterTestButton";
			paperCutterTestButton.Size = new Size(217, 23);
			paperCutterTestButton.TabIndex = 3;
			paperCutterTestButton.Text = "Cut paper";
			paperCutterTestButton.UseVisualStyleBackColor = true;
			paperCutterTestButton.CheckBeforeExecution += CheckBeforeExecution;
			paperCutterTestButton.Click += SimpleCommandButton_Click;
			// 
			// serviceEventsTabPage
			// 
			serviceEventsTabPage.Controls.Add(serviceEventFiredLedLabel);
			serviceEventsTabPage.Controls.Add(scheduledServiceGroupBox);
			serviceEventsTabPage.Controls.Add(backupBatteryGroupBox);
			serviceEventsTabPage.Controls.Add(serviceEventDescriptionTextBox);
			serviceEventsTabPage.Controls.Add(serviceEventDescriptionLabel);
			serviceEventsTabPage.Controls.Add(serviceEventMessageTextBox);
			serviceEventsTabPage.Controls.Add(serviceEventMessageLabel);
			serviceEventsTabPage.Controls.Add(readServiceEventStateButton);
			serviceEventsTabPage.Location = new Point(4, 40);
			serviceEventsTabPage.Name = "serviceEventsTabPage";
			serviceEventsTabPage.Padding = new Padding(3);
			serviceEventsTabPage.Size = new Size(563, 313);
			serviceEventsTabPage.TabIndex = 3;
			serviceEventsTabPage.Text = "Service events";
			serviceEventsTabPage.UseVisualStyleBackColor = true;
			// 
			// serviceEventFiredLedLabel
			// 
			serviceEventFiredLedLabel.AutoSize = true;
			serviceEventFiredLedLabel.Enabled = false;
			serviceEventFiredLedLabel.LedColour = Color.Red;
			serviceEventFiredLedLabel.LedEnabled = false;
			serviceEventFiredLedLabel.Location = new Point(89, 11);
			serviceEventFiredLedLabel.Name = "serviceEventFiredLedLabel";
			serviceEventFiredLedLabel.Padding = new Padding(46, 0, 0, 0);
			serviceEventFiredLedLabel.Size = new Size(161, 13);
			serviceEventFiredLedLabel.TabIndex = 1;
			serviceEventFiredLedLabel.Text = "Service event is active";
			// 
			// scheduledServiceGroupBox
			// 
			scheduledServiceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			scheduledServiceGroupBox.Controls.Add(scheduledServiceActiveLedLabel);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceSetDateButton);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceConfirmMessageButton);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceCurrentTimeTextBox);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceCurrentDateLabel);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceDateTimeLabel);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceTimeDateTimePicker);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceDateDateTimePicker);
			scheduledServiceGroupBox.Enabled = false;
			scheduledServiceGroupBox.Location = new Point(8, 35);
			scheduledServiceGroupBox.Name = "scheduledServiceGroupBox";
			scheduledServiceGroupBox.Size = new Size(333, 135);
			scheduledServiceGroupBox.TabIndex = 2;
			scheduledServiceGroupBox.TabStop = false;
			scheduledServiceGroupBox.Text = "Scheduled service";
			// 
			// scheduledServiceActiveLedLabel
			// 
			scheduledServiceActiveLedLabel.AutoSize = true;
			scheduledServiceActiveLedLabel.Enabled = false;
			scheduledServiceActiveLedLabel.LedColour = Color.Red;
			scheduledServiceActiveLedLabel.LedEnabled = false;
			scheduledServiceActiveLedLabel.Location = new Point(6, 20);
			scheduledServiceActiveLedLabel.Name = "scheduledServiceActiveLedLabel";
			scheduledServiceActiveLedLabel.Padding = new Padding(46, 0, 0, 0);
			scheduledServiceActiveLedLabel.Size = new Size(83, 13);
			scheduledServiceActiveLedLabel.TabIndex = 0;
			scheduledServiceActiveLedLabel.Text = "Active";
			// 
			// scheduledServiceSetDateButton
			// 
			scheduledServiceSetDateButton.Enabled = false;
			scheduledServiceSetDateButton.Location = new Point(229, 99);
			scheduledServiceSetDateButton.Name = "scheduledServiceSetDateButton";
			scheduledServiceSetDateButton.Size = new Size(98, 23);
			scheduledServiceSetDateButton.TabIndex = 7;
			scheduledServiceSetDateButton.Text = "Set new date";
			scheduledServiceSetDateButton.UseVisualStyleBackColor = true;
			scheduledServiceSetDateButton.CheckBeforeExecution += CheckBeforeExecution;
			scheduledServiceSetDateButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// scheduledServiceConfirmMessageButton
			// 
			scheduledServiceConfirmMessageButton.Enabled = false;
			scheduledServiceConfirmMessageButton.Location = new Point(229, 54);
			scheduledServiceConfirmMessageButton.Name = "scheduledServiceConfirmMessageButton";
			scheduledServiceConfirmMessageButton.Size = new Size(98, 23);
			scheduledServiceConfirmMessageButton.TabIndex = 6;
			scheduledServiceConfirmMessageButton.Text = "Confirm";
			scheduledServiceConfirmMessageButton.UseVisualStyleBackColor = true;
			scheduledServiceConfirmMessageButton.CheckBeforeExecution += CheckBeforeExecution;
			scheduledServiceConfirmMessageButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// scheduledServiceCurrentTimeTextBox
			// 
			scheduledServiceCurrentTimeTextBox.Location = new Point(8, 57);
			scheduledServiceCurrentTimeTextBox.Name = "scheduledServiceCurrentTimeTextBox";
			scheduledServiceCurrentTimeTextBox.ReadOnly = true;
			scheduledServiceCurrentTimeTextBox.Size = new Size(215, 20);
			scheduledServiceCurrentTimeTextBox.TabIndex = 2;
			// 
			// scheduledServiceCurrentDateLabel
			// 
			scheduledServiceCurrentDateLabel.AutoSize = true;
			scheduledServiceCurrentDateLabel.Location = new Point(6, 41);
			scheduledServiceCurrentDateLabel.Name = "scheduledServiceCurrentDateLabel";
			scheduledServiceCurrentDateLabel.Size = new Size(108, 13);
			scheduledServiceCurrentDateLabel.TabIndex = 1;
			scheduledServiceCurrentDateLabel.Text = "Current date and time";
			// 
			// scheduledServiceDateTimeLabel
			// 
			scheduledServiceDateTimeLabel.AutoSize = true;
			scheduledServiceDateTimeLabel.Location = new Point(6, 83);
			scheduledServiceDateTimeLabel.Name = "scheduledServiceDateTimeLabel";
			scheduledServiceDateTimeLabel.Size = new Size(162, 13);
			scheduledServiceDateTimeLabel.TabIndex = 3;
			scheduledServiceDateTimeLabel.Text = "Scheduled service date and time";
			// 
			// scheduledServiceTimeDateTimePicker
			// 
			scheduledServiceTimeDateTimePicker.CustomFormat = "HH:mm";
			scheduledServiceTimeDateTimePicker.Enabled = false;
			scheduledServiceTimeDateTimePicker.Format = DateTimePickerFormat.Custom;
			scheduledServiceTimeDateTimePicker.Location = new Point(163, 100);
			scheduledServiceTimeDateTimePicker.Name = "scheduledServiceTimeDateTimePicker";
			scheduledServiceTimeDateTimePicker.ShowUpDown = true;
			scheduledServiceTimeDateTimePicker.Size = new Size(60, 20);
			scheduledServiceTimeDateTimePicker.TabIndex = 5;
			// 
			// scheduledServiceDateDateTimePicker
			// 
			scheduledServiceDateDateTimePicker.Checked = false;
			scheduledServiceDateDateTimePicker.Enabled = false;
			scheduledServiceDateDateTimePicker.Format = DateTimePickerFormat.Short;
			scheduledServiceDateDateTimePicker.Location = new Point(9, 99);
			scheduledServiceDateDateTimePicker.Name = "scheduledServiceDateDateTimePicker";
			scheduledServiceDateDateTimePicker.ShowCheckBox = true;
			scheduledServiceDateDateTimePicker.Size = new Size(148, 20);
			scheduledServiceDateDateTimePicker.TabIndex = 4;
			scheduledServiceDateDateTimePicker.ValueChanged += ScheduledServiceDateDateTimePicker_ValueChanged;
			// 
			// backupBatteryGroupBox
			// 
			backupBatteryGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			backupBatteryGroupBox.Controls.Add(backupBatteryServiceActiveLedLabel);
			backupBatteryGroupBox.Controls.Add(backupBatteryResetIntervalButton);
			backupBatteryGroupBox.Controls.Add(backupBatteryConfirmMessageButton);
			backupBatteryGroupBox.Controls.Add(backupBatteryLimitDaysTextBox);
			backupBatteryGroupBox.Controls.Add(backupBatteryRemainingDaysTextBox);
			backupBatteryGroupBox.Controls.Add(backupBatteryLimitDaysLabel);
			backupBatteryGroupBox.Controls.Add(backupBatteryRemainingDaysLabel);
			backupBatteryGroupBox.Enabled = false;
			backupBatteryGroupBox.Location = new Point(347, 35);
			backupBatteryGroupBox.Name = "backupBatteryGroupBox";
			backupBatteryGroupBox.Size = new Size(208, 135);
			backupBatteryGroupBox.TabIndex = 3;
			backupBatteryGroupBox.TabStop = false;
			backupBatteryGroupBox.Text = "Backup battery";
			// 
			// backupBatteryServiceActiveLedLabel
			// 
			backupBatteryServiceActiveLedLabel.AutoSize = true;
			backupBatteryServiceActiveLedLabel.Enabled = false;
			backupBatteryServiceActiveLedLabel.LedColour = Color.Red;
			backupBatteryServiceActiveLedLabel.LedEnabled = false;
			backupBatteryServiceActiveLedLabel.Location = new Point(6, 20);
			backupBatteryServiceActiveLedLabel.Name = "backupBatteryServiceActiveLedLabel";
			backupBatteryServiceActiveLedLabel.Padding = new Padding(46, 0, 0, 0);
			backupBatteryServiceActiveLedLabel.Size = new Size(83, 13);
			backupBatteryServiceActiveLedLabel.TabIndex = 0;
			backupBatteryServiceActiveLedLabel.Text = "Active";
			// 
			// backupBatteryResetIntervalButton
			// 
			backupBatteryResetIntervalButton.Enabled = false;
			backupBatteryResetIntervalButton.Location = new Point(104, 100);
			backupBatteryResetIntervalButton.Name = "backupBatteryResetIntervalButton";
			backupBatteryResetIntervalButton.Size = new Size(98, 23);
			backupBatteryResetIntervalButton.TabIndex = 6;
			backupBatteryResetIntervalButton.Text = "Reset interval";
			backupBatteryResetIntervalButton.UseVisualStyleBackColor = true;
			backupBatteryResetIntervalButton.CheckBeforeExecution += CheckBeforeExecution;
			backupBatteryResetIntervalButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// backupBatteryConfirmMessageButton
			// 
			backupBatteryConfirmMessageButton.Enabled = false;
			backupBatteryConfirmMessageButton.Location = new Point(104, 58);
			backupBatteryConfirmMessageButton.Name = "backupBatteryConfirmMessageButton";
			backupBatteryConfirmMessageButton.Size = new Size(98, 23);
			backupBatteryConfirmMessageButton.TabIndex = 5;
			backupBatteryConfirmMessageButton.Text = "Confirm";
			backupBatteryConfirmMessageButton.UseVisualStyleBackColor = true;
			backupBatteryConfirmMessageButton.CheckBeforeExecution += CheckBeforeExecution;
			backupBatteryConfirmMessageButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// backupBatteryLimitDaysTextBox
			// 
			backupBatteryLimitDaysTextBox.Location = new Point(6, 102);
			backupBatteryLimitDaysTextBox.Name = "backupBatteryLimitDaysTextBox";
			backupBatteryLimitDaysTextBox.ReadOnly = true;
			backupBatteryLimitDaysTextBox.Size = new Size(92, 20);
			backupBatteryLimitDaysTextBox.TabIndex = 4;
			// 
			// backupBatteryRemainingDaysTextBox
			// 
			backupBatteryRemainingDaysTextBox.Location = new Point(6, 60);
			backupBatteryRemainingDaysTextBox.Name = "backupBatteryRemainingDaysTextBox";
			backupBatteryRemainingDaysTextBox.ReadOnly = true;
			backupBatteryRemainingDaysTextBox.Size = new Size(92, 20);
			backupBatteryRemainingDaysTextBox.TabIndex = 2;
			// 
			// backupBatteryLimitDaysLabel
			// 
			backupBatteryLimitDaysLabel.AutoSize = true;
			backupBatteryLimitDaysLabel.Location = new Point(6, 86);
			backupBatteryLimitDaysLabel.Name = "backupBatteryLimitDaysLabel";
			backupBatteryLimitDaysLabel.Size = new Size(57, 13);
			backupBatteryLimitDaysLabel.TabIndex = 3;
			backupBatteryLimitDaysLabel.Text = "Limit value";
			// 
			// backupBatteryRemainingDaysLabel
			// 
			backupBatteryRemainingDaysLabel.AutoSize = true;
			backupBatteryRemainingDaysLabel.Location = new Point(6, 44);
			backupBatteryRemainingDaysLabel.Name = "backupBatteryRemainingDaysLabel";
			backupBatteryRemainingDaysLabel.Size = new Size(82, 13);
			backupBatteryRemainingDaysLabel.TabIndex = 1;
			backupBatteryRemainingDaysLabel.Text = "Remaining days";
			// 
			// serviceEventDescriptionTextBox
			// 
			serviceEventDescriptionTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			serviceEventDescriptionTextBox.Location = new Point(7, 234);
			serviceEventDescriptionTextBox.Name = "serviceEventDescriptionTextBox";
			serviceEventDescriptionTextBox.ReadOnly = true;
			serviceEventDescriptionTextBox.Size = new Size(548, 20);
			serviceEventDescriptionTextBox.TabIndex = 7;
			// 
			// serviceEventDescriptionLabel
			// 
			serviceEventDescriptionLabel.AutoSize = true;
			serviceEventDescriptionLabel.Location = new Point(5, 218);
			serviceEventDescriptionLabel.Name = "serviceEventDescriptionLabel";
			serviceEventDescriptionLabel.Size = new Size(60, 13);
			serviceEventDescriptionLabel.TabIndex = 6;
			serviceEventDescriptionLabel.Text = "Description";
			// 
			// serviceEventMessageTextBox
			// 
			serviceEventMessageTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			serviceEventMessageTextBox.Location = new Point(8, 191);
			serviceEventMessageTextBox.Name = "serviceEventMessageTextBox";
			serviceEventMessageTextBox.ReadOnly = true;
			serviceEventMessageTextBox.Size = new Size(547, 20);
			serviceEventMessageTextBox.TabIndex = 5;
			// 
			// serviceEventMessageLabel
			// 
			serviceEventMessageLabel.AutoSize = true;
			serviceEventMessageLabel.Location = new Point(5, 175);
			serviceEventMessageLabel.Name = "serviceEventMessageLabel";
			serviceEventMessageLabel.Size = new Size(50, 13);
			serviceEventMessageLabel.TabIndex = 4;
			serviceEventMessageLabel.Text = "Message";
			// 
			// readServiceEventStateButton
			// 
			readServiceEventStateButton.Location = new Point(8, 6);
			readServiceEventStateButton.Name = "readServiceEventStateButton";
			readServiceEventStateButton.Size = new Size(75, 23);
			readServiceEventStateButton.TabIndex = 0;
			readServiceEventStateButton.Text = "Read";
			readServiceEventStateButton.UseVisualStyleBackColor = true;
			readServiceEventStateButton.CheckBeforeExecution += CheckBeforeExecution;
			readServiceEventStateButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// licensesTabPage
			// 
			licensesTabPage.Controls.Add(licensesTableLayoutPanel);
			licensesTabPage.Location = new Point(4, 40);
			licensesTabPage.Name = "licensesTabPage";
			licensesTabPage.Padding = new Padding(3);
			licensesTabPage.Size = new Size(563, 313);
			licensesTabPage.TabIndex = 9;
			licensesTabPage.Text = "Licenses";
			licensesTabPage.UseVisualStyleBackColor = true;
			// 
			// licensesTableLayoutPanel
			// 
			licensesTableLayoutPanel.ColumnCount = 1;
			licensesTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			licensesTableLayoutPanel.Controls.Add(readLicensesButton, 0, 0);
			licensesTableLayoutPanel.Controls.Add(licensesWebBrowser, 0, 1);
			licensesTableLayoutPanel.Dock = DockStyle.Fill;
			licensesTableLayoutPanel.Location = new Point(3, 3);
			licensesTableLayoutPanel.Name = "licensesTableLayoutPanel";
			licensesTableLayoutPanel.RowCount = 2;
			licensesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
			licensesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 85F));
			licensesTableLayoutPanel.Size = new Size(557, 307);
			licensesTableLayoutPanel.TabIndex = 0;
			// 
			// readLicensesButton
			// 
			readLicensesButton.Anchor = AnchorStyles.Left;
			readLicensesButton.Location = new Point(3, 11);
			readLicensesButton.Name = "readLicensesButton";
			readLicensesButton.Size = new Size(167, 23);
			readLicensesButton.TabIndex = 0;
			readLicensesButton.Text = "Read Licenses";
			readLicensesButton.UseVisualStyleBackColor = true;
			readLicensesButton.CheckBeforeExecution += CheckBeforeExecution;
			readLicensesButton.Click += ReadLicensesButton_Click;
			// 
			// licensesWebBrowser
			// 
			licensesWebBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			licensesWebBrowser.Location = new Point(3, 49);
			licensesWebBrowser.MinimumSize = new Size(20, 20);
			licensesWebBrowser.Name = "licensesWebBrowser";
			licensesWebBrowser.Size = new Size(551, 255);
			licensesWebBrowser.TabIndex = 1;
			// 
			// initialisationTabPage
			// 
			initialisationTabPage.Controls.Add(initializationTableLayoutPanel);
			initialisationTabPage.Location = new Point(4, 40);
			initialisationTabPage.Name = "initialisationTabPage";
			initialisationTabPage.Padding = new Padding(3);
			initialisationTabPage.Size = new Size(563, 313);
			initialisationTabPage.TabIndex = 4;
			initialisationTabPage.Text = "Initialisation";
			initialisationTabPage.UseVisualStyleBackColor = true;
			// 
			// initializationTableLayoutPanel
			// 
			initializationTableLayoutPanel.ColumnCount = 2;
			initializationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			initializationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			initializationTableLayoutPanel.Controls.Add(textLogoTabControl, 0, 0);
			initializationTableLayoutPanel.Controls.Add(setFiscalModeButton, 1, 9);
			initializationTableLayoutPanel.Controls.Add(printFiscalSettingsCheckBox, 1, 8);
			initializationTableLayoutPanel.Controls.Add(setTrailerLinesButton, 1, 3);
			initializationTableLayoutPanel.Controls.Add(readInitialisationSettingsButton, 1, 0);
			initializationTableLayoutPanel.Controls.Add(setHeaderLinesButton, 1, 2);
			initializationTableLayoutPanel.Dock = DockStyle.Fill;
			initializationTableLayoutPanel.Location = new Point(3, 3);
			initializationTableLayoutPanel.Name = "initializationTableLayoutPanel";
			initializationTableLayoutPanel.RowCount = 10;
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.Size = new Size(557, 307);
			initializationTableLayoutPanel.TabIndex = 0;
			// 
			// textLogoTabControl
			// 
			initializationTableLayoutPanel.SetRowSpan(textLogoTabControl, 10);
			textLogoTabControl.Controls.Add(headerTextLogoTabPage);
			textLogoTabControl.Controls.Add(trailerTextLogoTabPage);
			textLogoTabControl.Controls.Add(identificationDataTabPage);
			textLogoTabControl.Dock = DockStyle.Fill;
			textLogoTabControl.Location = new Point(3, 3);
			textLogoTabControl.Multiline = true;
			textLogoTabControl.Name = "textLogoTabControl";
			textLogoTabControl.SelectedIndex = 0;
			textLogoTabControl.Size = new Size(387, 301);
			textLogoTabControl.TabIndex = 5;
			textLogoTabControl.SelectedIndexChanged += TextLogoParameterChanged;
			// 
			// headerTextLogoTabPage
			// 
			headerTextLogoTabPage.Controls.Add(headerLine9TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine8TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine7TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine6TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine5TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine4TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine3TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine2TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine1TextBox);
			headerTextLogoTabPage.Location = new Point(4, 22);
			headerTextLogoTabPage.Name = "headerTextLogoTabPage";
			headerTextLogoTabPage.Padding = new Padding(3);
			headerTextLogoTabPage.Size = new Size(379, 275);
			headerTextLogoTabPage.TabIndex = 0;
			headerTextLogoTabPage.Text = "Header";
			headerTextLogoTabPage.UseVisualStyleBackColor = true;
			// 
			// headerLine9TextBox
			// 
			headerLine9TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine9TextBox.Location = new Point(6, 214);
			headerLine9TextBox.MaxLength = 80;
			headerLine9TextBox.Name = "headerLine9TextBox";
			headerLine9TextBox.Size = new Size(367, 20);
			headerLine9TextBox.TabIndex = 8;
			headerLine9TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine8TextBox
			// 
			headerLine8TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine8TextBox.Location = new Point(6, 188);
			headerLine8TextBox.MaxLength = 80;
			headerLine8TextBox.Name = "headerLine8TextBox";
			headerLine8TextBox.Size = new Size(367, 20);
			headerLine8TextBox.TabIndex = 7;
			headerLine8TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine7TextBox
			// 
			headerLine7TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine7TextBox.Location = new Point(6, 162);
			headerLine7TextBox.MaxLength = 80;
			headerLine7TextBox.Name = "headerLine7TextBox";
			headerLine7TextBox.Size = new Size(367, 20);
			headerLine7TextBox.TabIndex = 6;
			headerLine7TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine6TextBox
			// 
			headerLine6TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine6TextBox.Location = new Point(6, 136);
			headerLine6TextBox.MaxLength = 80;
			headerLine6TextBox.Name = "headerLine6TextBox";
			headerLine6TextBox.Size = new Size(367, 20);
			headerLine6TextBox.TabIndex = 5;
			headerLine6TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine5TextBox
			// 
			headerLine5TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine5TextBox.Location = new Point(6, 110);
			headerLine5TextBox.MaxLength = 80;
			headerLine5TextBox.Name = "headerLine5TextBox";
			headerLine5TextBox.Size = new Size(367, 20);
			headerLine5TextBox.TabIndex = 4;
			headerLine5TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine4TextBox
			// 
			headerLine4TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine4TextBox.Location = new Point(6, 84);
			headerLine4TextBox.MaxLength = 80;
			headerLine4TextBox.Name = "headerLine4TextBox";
			headerLine4TextBox.Size = new Size(367, 20);
			headerLine4TextBox.TabIndex = 3;
			headerLine4TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine3TextBox
			// 
			headerLine3TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine3TextBox.Location = new Point(6, 58);
			headerLine3TextBox.MaxLength = 80;
			headerLine3TextBox.Name = "headerLine3TextBox";
			headerLine3TextBox.Size = new Size(367, 20);
			headerLine3TextBox.TabIndex = 2;
			headerLine3TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine2TextBox
			// 
			headerLine2TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine2TextBox.Location = new Point(6, 32);
			headerLine2TextBox.MaxLength = 80;
			headerLine2TextBox.Name = "headerLine2TextBox";
			headerLine2TextBox.Size = new Size(367, 20);
			headerLine2TextBox.TabIndex = 1;
			headerLine2TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine1TextBox
			// 
			headerLine1TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine1TextBox.Location = new Point(6, 6);
			headerLine1TextBox.MaxLength = 80;
			headerLine1TextBox.Name = "headerLine1TextBox";
			headerLine1TextBox.Size = new Size(367, 20);
			headerLine1TextBox.TabIndex = 0;
			headerLine1TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerTextLogoTabPage
			// 
			trailerTextLogoTabPage.Controls.Add(trailerLine9TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine8TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine7TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine6TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine5TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine4TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine3TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine2TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine1TextBox);
			trailerTextLogoTabPage.Location = new Point(4, 22);
			trailerTextLogoTabPage.Name = "trailerTextLogoTabPage";
			trailerTextLogoTabPage.Padding = new Padding(3);
			trailerTextLogoTabPage.Size = new Size(379, 275);
			trailerTextLogoTabPage.TabIndex = 1;
			trailerTextLogoTabPage.Text = "Trailer";
			trailerTextLogoTabPage.UseVisualStyleBackColor = true;
			// 
			// trailerLine9TextBox
			// 
			trailerLine9TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine9TextBox.Location = new Point(6, 214);
			trailerLine9TextBox.MaxLength = 80;
			trailerLine9TextBox.Name = "trailerLine9TextBox";
			trailerLine9TextBox.Size = new Size(367, 20);
			trailerLine9TextBox.TabIndex = 17;
			trailerLine9TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine8TextBox
			// 
			trailerLine8TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine8TextBox.Location = new Point(6, 188);
			trailerLine8TextBox.MaxLength = 80;
			trailerLine8TextBox.Name = "trailerLine8TextBox";
			trailerLine8TextBox.Size = new Size(367, 20);
			trailerLine8TextBox.TabIndex = 16;
			trailerLine8TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine7TextBox
			// 
			trailerLine7TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine7TextBox.Location = new Point(6, 162);
			trailerLine7TextBox.MaxLength = 80;
			trailerLine7TextBox.Name = "trailerLine7TextBox";
			trailerLine7TextBox.Size = new Size(367, 20);
			trailerLine7TextBox.TabIndex = 15;
			trailerLine7TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine6TextBox
			// 
			trailerLine6TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine6TextBox.Location = new Point(6, 136);
			trailerLine6TextBox.MaxLength = 80;
			trailerLine6TextBox.Name = "trailerLine6TextBox";
			trailerLine6TextBox.Size = new Size(367, 20);
			trailerLine6TextBox.TabIndex = 14;
			trailerLine6TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine5TextBox
			// 
			trailerLine5TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine5TextBox.Location = new Point(6, 110);
			trailerLine5TextBox.MaxLength = 80;
			trailerLine5TextBox.Name = "trailerLine5TextBox";
			trailerLine5TextBox.Size = new Size(367, 20);
			trailerLine5TextBox.TabIndex = 13;
			trailerLine5TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine4TextBox
			// 
			trailerLine4TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine4TextBox.Location = new Point(6, 84);
			trailerLine4TextBox.MaxLength = 80;
			trailerLine4TextBox.Name = "trailerLine4TextBox";
			trailerLine4TextBox.Size = new Size(367, 20);
			trailerLine4TextBox.TabIndex = 12;
			trailerLine4TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine3TextBox
			// 
			trailerLine3TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine3TextBox.Location = new Point(6, 58);
			trailerLine3TextBox.MaxLength = 80;
			trailerLine3TextBox.Name = "trailerLine3TextBox";
			trailerLine3TextBox.Size = new Size(367, 20);
			trailerLine3TextBox.TabIndex = 11;
			trailerLine3TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine2TextBox
			// 
			trailerLine2TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine2TextBox.Location = new Point(6, 32);
			trailerLine2TextBox.MaxLength = 80;
			trailerLine2TextBox.Name = "trailerLine2TextBox";
			trailerLine2TextBox.Size = new Size(367, 20);
			trailerLine2TextBox.TabIndex = 10;
			trailerLine2TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine1TextBox
			// 
			trailerLine1TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine1TextBox.Location = new Point(6, 6);
			trailerLine1TextBox.MaxLength = 80;
			trailerLine1TextBox.Name = "trailerLine1TextBox";
			trailerLine1TextBox.Size = new Size(367, 20);
			trailerLine1TextBox.TabIndex = 9;
			trailerLine1TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// identificationDataTabPage
			// 
			identificationDataTabPage.Controls.Add(identificationDataDicTextBox);
			identificationDataTabPage.Controls.Add(identificationDataIcdphTextBox);
			identificationDataTabPage.Controls.Add(identificationDataIcoTextBox);
			identificationDataTabPage.Controls.Add(identificationDataDicLabel);
			identificationDataTabPage.Controls.Add(identificationDataIcdphLabel);
			identificationDataTabPage.Controls.Add(identificationDataIcoLabel);
			identificationDataTabPage.Controls.Add(identificationDataUniqueNumberTextBox);
			identificationDataTabPage.Controls.Add(identificationDataUniqueNumberLabel);
			identificationDataTabPage.Location = new Point(4, 22);
			identificationDataTabPage.Name = "identificationDataTabPage";
			identificationDataTabPage.Padding = new Padding(3);
			identificationDataTabPage.Size = new Size(379, 275);
			identificationDataTabPage.TabIndex = 2;
			identificationDataTabPage.Text = "Identification data";
			identificationDataTabPage.UseVisualStyleBackColor = true;
			// 
			// identificationDataDicTextBox
			// 
			identificationDataDicTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			identificationDataDicTextBox.Location = new Point(6, 192);
			identificationDataDicTextBox.Name = "identificationDataDicTextBox";
			identificationDataDicTextBox.ReadOnly = true;
			identificationDataDicTextBox.Size = new Size(367, 20);
			identificationDataDicTextBox.TabIndex = 7;
			// 
			// identificationDataIcdphTextBox
			// 
			identificationDataIcdphTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			identificationDataIcdphTextBox.Location = new Point(6, 136);
			identificationDataIcdphTextBox.Name = "identificationDataIcdphTextBox";
			identificationDataIcdphTextBox.ReadOnly = true;
			identificationDataIcdphTextBox.Size = new Size(367, 20);
			identificationDataIcdphTextBox.TabIndex = 5;
			// 
			// identificationDataIcoTextBox
			// 
			identificationDataIcoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			identificationDataIcoTextBox.Location = new Point(6, 77);
			identificationDataIcoTextBox.Name = "identificationDataIcoTextBox";
			identificationDataIcoTextBox.ReadOnly = true;
			identificationDataIcoTextBox.Size = new Size(367, 20);
			identificationDataIcoTextBox.TabIndex = 3;
			// 
			// identificationDataDicLabel
			// 
			identificationDataDicLabel.AutoSize = true;
			identificationDataDicLabel.Location = new Point(6, 176);
			identificationDataDicLabel.Name = "identificationDataDicLabel";
			identificationDataDicLabel.Size = new Size(25, 13);
			identificationDataDicLabel.TabIndex = 6;
			identificationDataDicLabel.Text = "DIČ";
			// 
			// identificationDataIcdphLabel
			// 
			identificationDataIcdphLabel.AutoSize = true;
			identificationDataIcdphLabel.Location = new Point(6, 120);
			identificationDataIcdphLabel.Name = "identificationDataIcdphLabel";
			identificationDataIcdphLabel.Size = new Size(43, 13);
			identificationDataIcdphLabel.TabIndex = 4;
			identificationDataIcdphLabel.Text = "IČ DPH";
			// 
			// identificationDataIcoLabel
			// 
			identificationDataIcoLabel.AutoSize = true;
			identificationDataIcoLabel.Location = new Point(6, 61);
			identificationDataIcoLabel.Name = "identificationDataIcoLabel";
			identificationDataIcoLabel.Size = new Size(25, 13);
			identificationDataIcoLabel.TabIndex = 2;
			identificationDataIcoLabel.Text = "IČO";
			// 
			// identificationDataUniqueNumberTextBox
			// 
			identificationDataUniqueNumberTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			identificationDataUniqueNumberTextBox.Location = new Point(6, 22);
			identificationDataUniqueNumberTextBox.Name = "identificationDataUniqueNumberTextBox";
			identificationDataUniqueNumberTextBox.ReadOnly = true;
			identificationDataUniqueNumberTextBox.Size = new Size(367, 20);
			identificationDataUniqueNumberTextBox.TabIndex = 1;
			// 
			// identificationDataUniqueNumberLabel
			// 
			identificationDataUniqueNumberLabel.AutoSize = true;
			identificationDataUniqueNumberLabel.Location = new Point(6, 6);
			identificationDataUniqueNumberLabel.Name = "identificationDataUniqueNumberLabel";
			identificationDataUniqueNumberLabel.Size = new Size(79, 13);
			identificationDataUniqueNumberLabel.TabIndex = 0;
			identificationDataUniqueNumberLabel.Text = "Unique number";
			// 
			// setFiscalModeButton
			// 
			setFiscalModeButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			setFiscalModeButton.Location = new Point(396, 279);
			setFiscalModeButton.Name = "setFiscalModeButton";
			setFiscalModeButton.Size = new Size(158, 23);
			setFiscalModeButton.TabIndex = 4;
			setFiscalModeButton.Text = "Set fiscal mode";
			setFiscalModeButton.UseVisualStyleBackColor = true;
			setFiscalModeButton.CheckBeforeExecution += CheckBeforeExecution;
			setFiscalModeButton.Click += FiscalModeButton_Click;
			// 
			// printFiscalSettingsCheckBox
			// 
			printFiscalSettingsCheckBox.Anchor = AnchorStyles.Left;
			printFiscalSettingsCheckBox.AutoSize = true;
			printFiscalSettingsCheckBox.Location = new Point(396, 255);
			printFiscalSettingsCheckBox.Name = "printFiscalSettingsCheckBox";
			printFiscalSettingsCheckBox.Size = new Size(47, 17);
			printFiscalSettingsCheckBox.TabIndex = 3;
			printFiscalSettingsCheckBox.Text = "Print";
			printFiscalSettingsCheckBox.UseVisualStyleBackColor = true;
			printFiscalSettingsCheckBox.Visible = false;
			// 
			// setTrailerLinesButton
			// 
			setTrailerLinesButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			setTrailerLinesButton.Enabled = false;
			setTrailerLinesButton.Location = new Point(396, 94);
			setTrailerLinesButton.Name = "setTrailerLinesButton";
			setTrailerLinesButton.Size = new Size(158, 23);
			setTrailerLinesButton.TabIndex = 2;
			setTrailerLinesButton.Text = "Set trailer";
			setTrailerLinesButton.UseVisualStyleBackColor = true;
			setTrailerLinesButton.CheckBeforeExecution += CheckBeforeExecution;
			setTrailerLinesButton.Click += SetTextLogoLinesButton_Click;
			// 
			// readInitialisationSettingsButton
			// 
			readInitialisationSettingsButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			readInitialisationSettingsButton.Location = new Point(396, 3);
			readInitialisationSettingsButton.Name = "readInitialisationSettingsButton";
			readInitialisationSettingsButton.Size = new Size(158, 23);
			readInitialisationSettingsButton.TabIndex = 0;
			readInitialisationSettingsButton.Text = "Read settings";
			readInitialisationSettingsButton.UseVisualStyleBackColor = true;
			readInitialisationSettingsButton.CheckBeforeExecution += CheckBeforeExecution;
			readInitialisationSettingsButton.Click += FiscalModeButton_Click;
			// 
			// setHeaderLinesButton
			// 
			setHeaderLinesButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			setHeaderLinesButton.Enabled = false;
			setHeaderLinesButton.Location = new Point(396, 65);
			setHeaderLinesButton.Name = "setHeaderLinesButton";
			setHeaderLinesButton.Size = new Size(158, 23);
			setHeaderLinesButton.TabIndex = 1;
			setHeaderLinesButton.Text = "Set header";
			setHeaderLinesButton.UseVisualStyleBackColor = true;
			setHeaderLinesButton.CheckBeforeExecution += CheckBeforeExecution;
			setHeaderLinesButton.Click += SetTextLogoLinesButton_Click;
			// 
			// updateTabPage
			// 
			updateTabPage.Controls.Add(updateTableLayoutPanel);
			updateTabPage.Location = new Point(4, 40);
			updateTabPage.Name = "updateTabPage";
			updateTabPage.Padding = new Padding(3);
			updateTabPage.Size = new Size(563, 313);
			updateTabPage.TabIndex = 5;
			updateTabPage.Text = "Firmware update";
			updateTabPage.UseVisualStyleBackColor = true;
			// 
			// updateTableLayoutPanel
			// 
			updateTableLayoutPanel.ColumnCount = 3;
			updateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			updateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
			updateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
			updateTableLayoutPanel.Controls.Add(getFirmwareUpdateInformationsButton, 0, 0);
			updateTableLayoutPanel.Controls.Add(firmwareUpdateRequiredByTextBox, 0, 4);
			updateTableLayoutPanel.Controls.Add(updateFirmwareButton, 2, 6);
			updateTableLayoutPanel.Controls.Add(icmVersionGroupBox, 0, 6);
			updateTableLayoutPanel.Controls.Add(deferUpdateButton, 2, 4);
			updateTableLayoutPanel.Controls.Add(firmwareUpdateRequestIsActiveLedLabel, 0, 2);
			updateTableLayoutPanel.Controls.Add(fiscalPrinterFirmwareVersionGroupBox, 0, 5);
			updateTableLayoutPanel.Controls.Add(firmwareUpdateAvailableLedLabel, 0, 1);
			updateTableLayoutPanel.Controls.Add(deferTimeLabel, 2, 2);
			updateTableLayoutPanel.Controls.Add(deferTimeNumericUpDown, 2, 3);
			updateTableLayoutPanel.Controls.Add(firmwareUpdateRequiredByLabel, 0, 3);
			updateTableLayoutPanel.Dock = DockStyle.Fill;
			updateTableLayoutPanel.Location = new Point(3, 3);
			updateTableLayoutPanel.Name = "updateTableLayoutPanel";
			updateTableLayoutPanel.RowCount = 7;
            updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 26F));
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 26F));
			updateTableLayoutPanel.Size = new Size(557, 307);
			updateTableLayoutPanel.TabIndex = 9;
			// 
			// getFirmwareUpdateInformationsButton
			// 
			getFirmwareUpdateInformationsButton.Anchor = AnchorStyles.Left;
			getFirmwareUpdateInformationsButton.Location = new Point(3, 5);
			getFirmwareUpdateInformationsButton.Name = "getFirmwareUpdateInformationsButton";
			getFirmwareUpdateInformationsButton.Size = new Size(107, 23);
			getFirmwareUpdateInformationsButton.TabIndex = 0;
			getFirmwareUpdateInformationsButton.Text = "Get informations";
			getFirmwareUpdateInformationsButton.UseVisualStyleBackColor = true;
			getFirmwareUpdateInformationsButton.CheckBeforeExecution += CheckBeforeExecution;
			getFirmwareUpdateInformationsButton.Click += GetFirmwareUpdateInformationsButton_Click;
            // 
            // firmwareUpdateRequiredByTextBox
            // 
			firmwareUpdateRequiredByTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			firmwareUpdateRequiredByTextBox.Location = new Point(3, 117);
			firmwareUpdateRequiredByTextBox.Name = "firmwareUpdateRequiredByTextBox";
			firmwareUpdateRequiredByTextBox.ReadOnly = true;
			firmwareUpdateRequiredByTextBox.Size = new Size(272, 20);
			firmwareUpdateRequiredByTextBox.TabIndex = 4;
			firmwareUpdateRequiredByTextBox.Visible = false;
			// 
			// updateFirmwareButton
			// 
			updateFirmwareButton.Enabled = false;
			updateFirmwareButton.Location = new Point(364, 226);
			updateFirmwareButton.Name = "updateFirmwareButton";
			updateFirmwareButton.Size = new Size(163, 23);
			updateFirmwareButton.TabIndex = 10;
			updateFirmwareButton.Text = "Update firmware";
			updateFirmwareButton.UseVisualStyleBackColor = true;
			updateFirmwareButton.CheckBeforeExecution += CheckBeforeExecution;
			updateFirmwareButton.Click += SimpleCommandWithQuestionButton_Click;
			// 
			// icmVersionGroupBox
			// 
			icmVersionGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			icmVersionGroupBox.Controls.Add(firmwareCurrentIcmVersionLabel);
			icmVersionGroupBox.Controls.Add(firmwareCurrentIcmVersionTextBox);
			icmVersionGroupBox.Controls.Add(firmwareUpdateIcmVersionTextBox);
			icmVersionGroupBox.Controls.Add(firmwareUpdateIcmVersionLabel);
			icmVersionGroupBox.Location = new Point(3, 226);
			icmVersionGroupBox.Name = "icmVersionGroupBox";
			icmVersionGroupBox.Size = new Size(272, 78);
			icmVersionGroupBox.TabIndex = 6;
			icmVersionGroupBox.TabStop = false;
			icmVersionGroupBox.Text = "Internal Communication Module (ChDÚ) version";
			// 
			// firmwareCurrentIcmVersionLabel
			// 
			firmwareCurrentIcmVersionLabel.AutoSize = true;
			firmwareCurrentIcmVersionLabel.Location = new Point(6, 23);
			firmwareCurrentIcmVersionLabel.Name = "firmwareCurrentIcmVersionLabel";
			firmwareCurrentIcmVersionLabel.Size = new Size(78, 13);
			firmwareCurrentIcmVersionLabel.TabIndex = 0;
			firmwareCurrentIcmVersionLabel.Text = "Current version";
			// 
			// firmwareCurrentIcmVersionTextBox
			// 
			firmwareCurrentIcmVersionTextBox.Location = new Point(6, 39);
			firmwareCurrentIcmVersionTextBox.Name = "firmwareCurrentIcmVersionTextBox";
			firmwareCurrentIcmVersionTextBox.ReadOnly = true;
			firmwareCurrentIcmVersionTextBox.Size = new Size(100, 20);
			firmwareCurrentIcmVersionTextBox.TabIndex = 1;
			// 
			// firmwareUpdateIcmVersionTextBox
			// 
			firmwareUpdateIcmVersionTextBox.Location = new Point(140, 39);
			firmwareUpdateIcmVersionTextBox.Name = "firmwareUpdateIcmVersionTextBox";
			firmwareUpdateIcmVersionTextBox.ReadOnly = true;
			firmwareUpdateIcmVersionTextBox.Size = new Size(100, 20);
			firmwareUpdateIcmVersionTextBox.TabIndex = 3;
			// 
			// firmwareUpdateIcmVersionLabel
			// 
			firmwareUpdateIcmVersionLabel.AutoSize = true;
			firmwareUpdateIcmVersionLabel.Location = new Point(140, 23);
			firmwareUpdateIcmVersionLabel.Name = "firmwareUpdateIcmVersionLabel";
			firmwareUpdateIcmVersionLabel.Size = new Size(111, 13);
			firmwareUpdateIcmVersionLabel.TabIndex = 2;
			firmwareUpdateIcmVersionLabel.Text = "New available version";
			// 
			// deferUpdateButton
			// 
			deferUpdateButton.Anchor = AnchorStyles.Left;
			deferUpdateButton.Enabled = false;
			deferUpdateButton.Location = new Point(364, 116);
			deferUpdateButton.Name = "deferUpdateButton";
			deferUpdateButton.Size = new Size(163, 23);
			deferUpdateButton.TabIndex = 9;
			deferUpdateButton.Text = "Defer update";
			deferUpdateButton.UseVisualStyleBackColor = true;
			deferUpdateButton.CheckBeforeExecution += CheckBeforeExecution;
			deferUpdateButton.Click += DeferUpdateButton_Click;
			// 
			// firmwareUpdateRequestIsActiveLedLabel
			// 
			firmwareUpdateRequestIsActiveLedLabel.Anchor = AnchorStyles.Left;
			firmwareUpdateRequestIsActiveLedLabel.AutoSize = true;
			firmwareUpdateRequestIsActiveLedLabel.Enabled = false;
			firmwareUpdateRequestIsActiveLedLabel.LedColour = Color.Red;
			firmwareUpdateRequestIsActiveLedLabel.LedEnabled = false;
			firmwareUpdateRequestIsActiveLedLabel.Location = new Point(3, 62);
			firmwareUpdateRequestIsActiveLedLabel.Name = "firmwareUpdateRequestIsActiveLedLabel";
			firmwareUpdateRequestIsActiveLedLabel.Padding = new Padding(46, 0, 0, 0);
			firmwareUpdateRequestIsActiveLedLabel.Size = new Size(211, 13);
			firmwareUpdateRequestIsActiveLedLabel.TabIndex = 2;
			firmwareUpdateRequestIsActiveLedLabel.Text = "Firmware update request is active";
			// 
			// fiscalPrinterFirmwareVersionGroupBox
			// 
			fiscalPrinterFirmwareVersionGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			fiscalPrinterFirmwareVersionGroupBox.Controls.Add(firmwareCurrentPrinterVersionLabel);
			fiscalPrinterFirmwareVersionGroupBox.Controls.Add(firmwareCurrentPrinterVersionTextBox);
			fiscalPrinterFirmwareVersionGroupBox.Controls.Add(firmwareUpdatePrinterVersionTextBox);
			fiscalPrinterFirmwareVersionGroupBox.Controls.Add(firmwareUpdatePrinterVersionLabel);
			fiscalPrinterFirmwareVersionGroupBox.Location = new Point(3, 147);
			fiscalPrinterFirmwareVersionGroupBox.Name = "fiscalPrinterFirmwareVersionGroupBox";
			fiscalPrinterFirmwareVersionGroupBox.Size = new Size(272, 73);
			fiscalPrinterFirmwareVersionGroupBox.TabIndex = 5;
			fiscalPrinterFirmwareVersionGroupBox.TabStop = false;
			fiscalPrinterFirmwareVersionGroupBox.Text = "Fiscal printer version";
			// 
			// firmwareCurrentPrinterVersionLabel
			// 
			firmwareCurrentPrinterVersionLabel.AutoSize = true;
			firmwareCurrentPrinterVersionLabel.Location = new Point(6, 20);
			firmwareCurrentPrinterVersionLabel.Name = "firmwareCurrentPrinterVersionLabel";
			firmwareCurrentPrinterVersionLabel.Size = new Size(78, 13);
			firmwareCurrentPrinterVersionLabel.TabIndex = 0;
			firmwareCurrentPrinterVersionLabel.Text = "Current version";
			// 
			// firmwareCurrentPrinterVersionTextBox
			// 
			firmwareCurrentPrinterVersionTextBox.Location = new Point(6, 36);
			firmwareCurrentPrinterVersionTextBox.Name = "firmwareCurrentPrinterVersionTextBox";
			firmwareCurrentPrinterVersionTextBox.ReadOnly = true;
			firmwareCurrentPrinterVersionTextBox.Size = new Size(100, 20);
			firmwareCurrentPrinterVersionTextBox.TabIndex = 1;
			// 
			// firmwareUpdatePrinterVersionTextBox
			// 
			firmwareUpdatePrinterVersionTextBox.Location = new Point(140, 36);
			firmwareUpdatePrinterVersionTextBox.Name = "firmwareUpdatePrinterVersionTextBox";
			firmwareUpdatePrinterVersionTextBox.ReadOnly = true;
			firmwareUpdatePrinterVersionTextBox.Size = new Size(100, 20);
			firmwareUpdatePrinterVersionTextBox.TabIndex = 3;
			// 
			// firmwareUpdatePrinterVersionLabel
			// 
			firmwareUpdatePrinterVersionLabel.AutoSize = true;
			firmwareUpdatePrinterVersionLabel.Location = new Point(140, 20);
			firmwareUpdatePrinterVersionLabel.Name = "firmwareUpdatePrinterVersionLabel";
			firmwareUpdatePrinterVersionLabel.Size = new Size(111, 13);
			firmwareUpdatePrinterVersionLabel.TabIndex = 2;
			firmwareUpdatePrinterVersionLabel.Text = "New available version";
			// 
			// firmwareUpdateAvailableLedLabel
			// 
			firmwareUpdateAvailableLedLabel.Anchor = AnchorStyles.Left;
			firmwareUpdateAvailableLedLabel.AutoSize = true;
			firmwareUpdateAvailableLedLabel.Enabled = false;
			firmwareUpdateAvailableLedLabel.LedColour = Color.Goldenrod;
			firmwareUpdateAvailableLedLabel.LedEnabled = false;
			firmwareUpdateAvailableLedLabel.Location = new Point(3, 38);
			firmwareUpdateAvailableLedLabel.Name = "firmwareUpdateAvailableLedLabel";
			firmwareUpdateAvailableLedLabel.Padding = new Padding(46, 0, 0, 0);
			firmwareUpdateAvailableLedLabel.Size = new Size(186, 13);
			firmwareUpdateAvailableLedLabel.TabIndex = 1;
			firmwareUpdateAvailableLedLabel.Text = "Firmware update is available";
			// 
			// deferTimeLabel
			// 
			deferTimeLabel.Anchor = AnchorStyles.Left;
			deferTimeLabel.AutoSize = true;
			deferTimeLabel.Location = new Point(364, 62);
			deferTimeLabel.Name = "deferTimeLabel";
			deferTimeLabel.Size = new Size(90, 13);
			deferTimeLabel.TabIndex = 7;
			deferTimeLabel.Text = "Defer time (hours)";
			// 
			// deferTimeNumericUpDown
			// 
			deferTimeNumericUpDown.Anchor = AnchorStyles.Left;
			deferTimeNumericUpDown.Location = new Point(364, 86);
			deferTimeNumericUpDown.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
			deferTimeNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			deferTimeNumericUpDown.Name = "deferTimeNumericUpDown";
			deferTimeNumericUpDown.Size = new Size(48, 20);
			deferTimeNumericUpDown.TabIndex = 8;
			deferTimeNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// firmwareUpdateRequiredByLabel
			// 
			firmwareUpdateRequiredByLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			firmwareUpdateRequiredByLabel.AutoSize = true;
			firmwareUpdateRequiredByLabel.Location = new Point(3, 89);
			firmwareUpdateRequiredByLabel.Name = "firmwareUpdateRequiredByLabel";
			firmwareUpdateRequiredByLabel.Size = new Size(272, 13);
			firmwareUpdateRequiredByLabel.TabIndex = 3;
			firmwareUpdateRequiredByLabel.Text = "Firmware update is required by:";
			firmwareUpdateRequiredByLabel.Visible = false;
			// 
			// reportsTabPage
			// 
			reportsTabPage.Controls.Add(reportTableLayoutPanel);
			reportsTabPage.Location = new Point(4, 40);
			reportsTabPage.Name = "reportsTabPage";
			reportsTabPage.Padding = new Padding(3);
			reportsTabPage.Size = new Size(563, 313);
			reportsTabPage.TabIndex = 6;
			reportsTabPage.Text = "Reports";
			reportsTabPage.UseVisualStyleBackColor = true;
			// 
			// reportTableLayoutPanel
			// 
			reportTableLayoutPanel.ColumnCount = 3;
			reportTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
			reportTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
			reportTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
			reportTableLayoutPanel.Controls.Add(cloudMessagesGroupBox, 0, 0);
			reportTableLayoutPanel.Controls.Add(printDailyFinancialReportButton, 2, 0);
			reportTableLayoutPanel.Controls.Add(executeDailyReportButton, 2, 1);
			reportTableLayoutPanel.Controls.Add(unsentReceiptReportGroupBox, 2, 2);
			reportTableLayoutPanel.Controls.Add(eKasaMessagesGroupBox, 0, 2);
			reportTableLayoutPanel.Dock = DockStyle.Fill;
			reportTableLayoutPanel.Location = new Point(3, 3);
			reportTableLayoutPanel.Name = "reportTableLayoutPanel";
			reportTableLayoutPanel.RowCount = 3;
			reportTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
			reportTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
			reportTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			reportTableLayoutPanel.Size = new Size(557, 307);
			reportTableLayoutPanel.TabIndex = 0;
			// 
			// cloudMessagesGroupBox
			// 
			cloudMessagesGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			cloudMessagesGroupBox.Controls.Add(tableLayoutPanel1);
			cloudMessagesGroupBox.Location = new Point(3, 3);
			cloudMessagesGroupBox.Name = "cloudMessagesGroupBox";
			reportTableLayoutPanel.SetRowSpan(cloudMessagesGroupBox, 2);
			cloudMessagesGroupBox.Size = new Size(266, 146);
			cloudMessagesGroupBox.TabIndex = 0;
			cloudMessagesGroupBox.TabStop = false;
			cloudMessagesGroupBox.Text = "portal.example Messages";
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(cloudSendUnsentMessagesButton, 0, 2);
			tableLayoutPanel1.Controls.Add(cloudRetrieveUnsentMessageCountButton, 0, 0);
			tableLayoutPanel1.Controls.Add(panel1, 0, 1);
			tableLayoutPanel1.Location = new Point(6, 19);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 3;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
			tableLayoutPanel1.Size = new Size(254, 121);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// cloudSendUnsentMessagesButton
			// 
			cloudSendUnsentMessagesButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			cloudSendUnsentMessagesButton.Location = new Point(3, 91);
			cloudSendUnsentMessagesButton.Name = "cloudSendUnsentMessagesButton";
			cloudSendUnsentMessagesButton.Size = new Size(248, 23);
			cloudSendUnsentMessagesButton.TabIndex = 2;
			cloudSendUnsentMessagesButton.Text = "Send unsent messages to portal.example";
			cloudSendUnsentMessagesButton.UseVisualStyleBackColor = true;
			cloudSendUnsentMessagesButton.CheckBeforeExecution += CheckBeforeExecution;
			cloudSendUnsentMessagesButton.Click += RegisterUnsentMessagesButton_Click;
			// 
			// cloudRetrieveUnsentMessageCountButton
			// 
			cloudRetrieveUnsentMessageCountButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			cloudRetrieveUnsentMessageCountButton.Location = new Point(3, 6);
			cloudRetrieveUnsentMessageCountButton.Name = "cloudRetrieveUnsentMessageCountButton";
			cloudRetrieveUnsentMessageCountButton.Size = new Size(248, 23);
			cloudRetrieveUnsentMessageCountButton.TabIndex = 0;
			cloudRetrieveUnsentMessageCountButton.Text = "Retrieve unsent messages count";
			cloudRetrieveUnsentMessageCountButton.UseVisualStyleBackColor = true;
			cloudRetrieveUnsentMessageCountButton.CheckBeforeExecution += CheckBeforeExecution;
			cloudRetrieveUnsentMessageCountButton.Click += RetrieveUnsentMessageCountButton_Click;
			// 
			// panel1
			// 
			panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panel1.Controls.Add(cloudCountOfUnsentMessagesTextBox);
			panel1.Controls.Add(cloudCountOfUnsentMessagesLabel);
			panel1.Location = new Point(3, 39);
			panel1.Name = "panel1";
			panel1.Size = new Size(248, 42);
			panel1.TabIndex = 1;
			// 
			// cloudCountOfUnsentMessagesTextBox
			// 
			cloudCountOfUnsentMessagesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cloudCountOfUnsentMessagesTextBox.Location = new Point(6, 17);
			cloudCountOfUnsentMessagesTextBox.Name = "cloudCountOfUnsentMessagesTextBox";
			cloudCountOfUnsentMessagesTextBox.ReadOnly = true;
			cloudCountOfUnsentMessagesTextBox.Size = new Size(239, 20);
			cloudCountOfUnsentMessagesTextBox.TabIndex = 1;
			// 
			// cloudCountOfUnsentMessagesLabel
			// 
			cloudCountOfUnsentMessagesLabel.AutoSize = true;
			cloudCountOfUnsentMessagesLabel.Location = new Point(3, 0);
			cloudCountOfUnsentMessagesLabel.Name = "cloudCountOfUnsentMessagesLabel";
			cloudCountOfUnsentMessagesLabel.Size = new Size(135, 13);
			cloudCountOfUnsentMessagesLabel.TabIndex = 0;
			cloudCountOfUnsentMessagesLabel.Text = "Count of unsent messages:";
			// 
			// printDailyFinancialReportButton
			// 
			printDailyFinancialReportButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			printDailyFinancialReportButton.Location = new Point(286, 26);
			printDailyFinancialReportButton.Name = "printDailyFinancialReportButton";
			printDailyFinancialReportButton.Size = new Size(268, 23);
			printDailyFinancialReportButton.TabIndex = 2;
			printDailyFinancialReportButton.Text = "Print daily financial report (X)";
			printDailyFinancialReportButton.UseVisualStyleBackColor = true;
			printDailyFinancialReportButton.CheckBeforeExecution += CheckBeforeExecution;
			printDailyFinancialReportButton.Click += SimpleCommandButton_Click;
			// 
			// executeDailyReportButton
			// 
			executeDailyReportButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			executeDailyReportButton.Location = new Point(286, 102);
			executeDailyReportButton.Name = "executeDailyReportButton";
			executeDailyReportButton.Size = new Size(268, 23);
			executeDailyReportButton.TabIndex = 3;
			executeDailyReportButton.Text = "Execute daily financial report with clearing (Z)";
			executeDailyReportButton.UseVisualStyleBackColor = true;
			executeDailyReportButton.CheckBeforeExecution += CheckBeforeExecution;
			executeDailyReportButton.Click += SimpleCommandWithQuestionButton_Click;
			// 
			// unsentReceiptReportGroupBox
			// 
			unsentReceiptReportGroupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeFromLabel);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeToLabel);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptReportButton);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeFromDateDateTimePicker);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeToTimeDateTimePicker);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeToDateDateTimePicker);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeFromTimeDateTimePicker);
			unsentReceiptReportGroupBox.Location = new Point(286, 155);
			unsentReceiptReportGroupBox.Name = "unsentReceiptReportGroupBox";
			unsentReceiptReportGroupBox.Size = new Size(268, 149);
			unsentReceiptReportGroupBox.TabIndex = 4;
			unsentReceiptReportGroupBox.TabStop = false;
			unsentReceiptReportGroupBox.Text = "Unset receipt report";
			// 
			// printUnsentReceiptRangeFromLabel
			// 
			printUnsentReceiptRangeFromLabel.AutoSize = true;
			printUnsentReceiptRangeFromLabel.Location = new Point(6, 16);
			printUnsentReceiptRangeFromLabel.Name = "printUnsentReceiptRangeFromLabel";
			printUnsentReceiptRangeFromLabel.Size = new Size(30, 13);
			printUnsentReceiptRangeFromLabel.TabIndex = 0;
			printUnsentReceiptRangeFromLabel.Text = "From";
			// 
			// printUnsentReceiptRangeToLabel
			// 
			printUnsentReceiptRangeToLabel.AutoSize = true;
			printUnsentReceiptRangeToLabel.Location = new Point(6, 61);
			printUnsentReceiptRangeToLabel.Name = "printUnsentReceiptRangeToLabel";
			printUnsentReceiptRangeToLabel.Size = new Size(20, 13);
			printUnsentReceiptRangeToLabel.TabIndex = 3;
			printUnsentReceiptRangeToLabel.Text = "To";
			// 
			// printUnsentReceiptReportButton
			// 
			printUnsentReceiptReportButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			printUnsentReceiptReportButton.Location = new Point(6, 122);
			printUnsentReceiptReportButton.Name = "printUnsentReceiptReportButton";
			printUnsentReceiptReportButton.Size = new Size(259, 23);
			printUnsentReceiptReportButton.TabIndex = 6;
			printUnsentReceiptReportButton.Text = "Print unsent receipt report";
			printUnsentReceiptReportButton.UseVisualStyleBackColor = true;
			printUnsentReceiptReportButton.CheckBeforeExecution += CheckBeforeExecution;
			printUnsentReceiptReportButton.Click += PrintUnsentReceiptReportButton_Click;
			// 
			// printUnsentReceiptRangeFromDateDateTimePicker
			// 
			printUnsentReceiptRangeFromDateDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			printUnsentReceiptRangeFromDateDateTimePicker.Location = new Point(9, 32);
			printUnsentReceiptRangeFromDateDateTimePicker.Name = "printUnsentReceiptRangeFromDateDateTimePicker";
			printUnsentReceiptRangeFromDateDateTimePicker.Size = new Size(174, 20);
			printUnsentReceiptRangeFromDateDateTimePicker.TabIndex = 1;
			printUnsentReceiptRangeFromDateDateTimePicker.ValueChanged += PrintUnsentReceiptRange_ValueChanged;
			// 
			// printUnsentReceiptRangeToTimeDateTimePicker
			// 
			printUnsentReceiptRangeToTimeDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			printUnsentReceiptRangeToTimeDateTimePicker.CustomFormat = "HH:mm";
			printUnsentReceiptRangeToTimeDateTimePicker.Format = DateTimePickerFormat.Custom;
			printUnsentReceiptRangeToTimeDateTimePicker.Location = new Point(189, 77);
			printUnsentReceiptRangeToTimeDateTimePicker.Name = "printUnsentReceiptRangeToTimeDateTimePicker";
			printUnsentReceiptRangeToTimeDateTimePicker.ShowUpDown = true;
			printUnsentReceiptRangeToTimeDateTimePicker.Size = new Size(76, 20);
			printUnsentReceiptRangeToTimeDateTimePicker.TabIndex = 5;
			printUnsentReceiptRangeToTimeDateTimePicker.ValueChanged += PrintUnsentReceiptRange_ValueChanged;
			// 
			// printUnsentReceiptRangeToDateDateTimePicker
			// 
			printUnsentReceiptRangeToDateDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			printUnsentReceiptRangeToDateDateTimePicker.Location = new Point(9, 77);
			printUnsentReceiptRangeToDateDateTimePicker.Name = "printUnsentReceiptRangeToDateDateTimePicker";
			printUnsentReceiptRangeToDateDateTimePicker.Size = new Size(174, 20);
			printUnsentReceiptRangeToDateDateTimePicker.TabIndex = 4;
			printUnsentReceiptRangeToDateDateTimePicker.ValueChanged += PrintUnsentReceiptRange_ValueChanged;
			// 
			// printUnsentReceiptRangeFromTimeDateTimePicker
			// 
			printUnsentReceiptRangeFromTimeDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			printUnsentReceiptRangeFromTimeDateTimePicker.CustomFormat = "HH:mm";
			printUnsentReceiptRangeFromTimeDateTimePicker.Format = DateTimePickerFormat.Custom;
			printUnsentReceiptRangeFromTimeDateTimePicker.Location = new Point(189, 32);
			printUnsentReceiptRangeFromTimeDateTimePicker.Name = "printUnsentReceiptRangeFromTimeDateTimePicker";
			printUnsentReceiptRangeFromTimeDateTimePicker.ShowUpDown = true;
			printUnsentReceiptRangeFromTimeDateTimePicker.Size = new Size(76, 20);
			printUnsentReceiptRangeFromTimeDateTimePicker.TabIndex = 2;
			printUnsentReceiptRangeFromTimeDateTimePicker.ValueChanged += PrintUnsentReceiptRange_ValueChanged;
			// 
			// eKasaMessagesGroupBox
			// 
			eKasaMessagesGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			eKasaMessagesGroupBox.Controls.Add(eKasaMessagesTableLayoutPanel);
			eKasaMessagesGroupBox.Location = new Point(3, 155);
			eKasaMessagesGroupBox.Name = "eKasaMessagesGroupBox";
			eKasaMessagesGroupBox.Size = new Size(266, 149);
			eKasaMessagesGroupBox.TabIndex = 1;
			eKasaMessagesGroupBox.TabStop = false;
			eKasaMessagesGroupBox.Text = "eKasa Messages";
			// 
			// eKasaMessagesTableLayoutPanel
			// 
			eKasaMessagesTableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			eKasaMessagesTableLayoutPanel.ColumnCount = 1;
			eKasaMessagesTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			eKasaMessagesTableLayoutPanel.Controls.Add(eKasaRegisterUnsentMessagesButton, 0, 2);
			eKasaMessagesTableLayoutPanel.Controls.Add(eKasaRetrieveUnsentMessageCountButton, 0, 0);
			eKasaMessagesTableLayoutPanel.Controls.Add(unsentMessagesCountPanel, 0, 1);
			eKasaMessagesTableLayoutPanel.Location = new Point(6, 19);
			eKasaMessagesTableLayoutPanel.Name = "eKasaMessagesTableLayoutPanel";
			eKasaMessagesTableLayoutPanel.RowCount = 3;
			eKasaMessagesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
			eKasaMessagesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
			eKasaMessagesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
			eKasaMessagesTableLayoutPanel.Size = new Size(254, 124);
			eKasaMessagesTableLayoutPanel.TabIndex = 0;
			// 
			// eKasaRegisterUnsentMessagesButton
			// 
			eKasaRegisterUnsentMessagesButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			eKasaRegisterUnsentMessagesButton.Location = new Point(3, 93);
			eKasaRegisterUnsentMessagesButton.Name = "eKasaRegisterUnsentMessagesButton";
			eKasaRegisterUnsentMessagesButton.Size = new Size(248, 23);
			eKasaRegisterUnsentMessagesButton.TabIndex = 2;
			eKasaRegisterUnsentMessagesButton.Text = "Register unsent messages to eKasa server";
			eKasaRegisterUnsentMessagesButton.UseVisualStyleBackColor = true;
			eKasaRegisterUnsentMessagesButton.CheckBeforeExecution += CheckBeforeExecution;
			eKasaRegisterUnsentMessagesButton.Click += RegisterUnsentMessagesButton_Click;
			// 
			// eKasaRetrieveUnsentMessageCountButton
			// 
			eKasaRetrieveUnsentMessageCountButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			eKasaRetrieveUnsentMessageCountButton.Location = new Point(3, 7);
			eKasaRetrieveUnsentMessageCountButton.Name = "eKasaRetrieveUnsentMessageCountButton";
			eKasaRetrieveUnsentMessageCountButton.Size = new Size(248, 23);
			eKasaRetrieveUnsentMessageCountButton.TabIndex = 0;
			eKasaRetrieveUnsentMessageCountButton.Text = "Retrieve unsent messages count";
			eKasaRetrieveUnsentMessageCountButton.UseVisualStyleBackColor = true;
			eKasaRetrieveUnsentMessageCountButton.CheckBeforeExecution += CheckBeforeExecution;
			eKasaRetrieveUnsentMessageCountButton.Click += RetrieveUnsentMessageCountButton_Click;
			// 
			// unsentMessagesCountPanel
			// 
			unsentMessagesCountPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			unsentMessagesCountPanel.Controls.Add(eKasaCountOfUnsentMessagesTextBox);
			unsentMessagesCountPanel.Controls.Add(eKasaCountOfUnsentMessagesLabel);
			unsentMessagesCountPanel.Location = new Point(3, 40);
			unsentMessagesCountPanel.Name = "unsentMessagesCountPanel";
			unsentMessagesCountPanel.Size = new Size(248, 43);
			unsentMessagesCountPanel.TabIndex = 1;
			// 
			// eKasaCountOfUnsentMessagesTextBox
			// 
			eKasaCountOfUnsentMessagesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			eKasaCountOfUnsentMessagesTextBox.Location = new Point(6, 17);
			eKasaCountOfUnsentMessagesTextBox.Name = "eKasaCountOfUnsentMessagesTextBox";
			eKasaCountOfUnsentMessagesTextBox.ReadOnly = true;
			eKasaCountOfUnsentMessagesTextBox.Size = new Size(239, 20);
			eKasaCountOfUnsentMessagesTextBox.TabIndex = 1;
			// 
			// eKasaCountOfUnsentMessagesLabel
			// 
			eKasaCountOfUnsentMessagesLabel.AutoSize = true;
			eKasaCountOfUnsentMessagesLabel.Location = new Point(3, 0);
			eKasaCountOfUnsentMessagesLabel.Name = "eKasaCountOfUnsentMessagesLabel";
			eKasaCountOfUnsentMessagesLabel.Size = new Size(135, 13);
			eKasaCountOfUnsentMessagesLabel.TabIndex = 0;
			eKasaCountOfUnsentMessagesLabel.Text = "Count of unsent messages:";
			// 
			// serviceTabPage
			// 
			serviceTabPage.Controls.Add(servicingOperationsDataAndButtonTableLayoutPanel);
			serviceTabPage.Location = new Point(4, 40);
			serviceTabPage.Name = "serviceTabPage";
			serviceTabPage.Padding = new Padding(3);
			serviceTabPage.Size = new Size(563, 313);
			serviceTabPage.TabIndex = 7;
			serviceTabPage.Text = "Servicing operations";
			serviceTabPage.UseVisualStyleBackColor = true;
			// 
			// servicingOperationsDataAndButtonTableLayoutPanel
			// 
			servicingOperationsDataAndButtonTableLayoutPanel.ColumnCount = 2;
			servicingOperationsDataAndButtonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
			servicingOperationsDataAndButtonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			servicingOperationsDataAndButtonTableLayoutPanel.Controls.Add(fiscalPrinterStatesGroupBox, 0, 0);
			servicingOperationsDataAndButtonTableLayoutPanel.Controls.Add(serviceOperationsButtonTableLayoutPanel, 1, 0);
			servicingOperationsDataAndButtonTableLayoutPanel.Dock = DockStyle.Fill;
			servicingOperationsDataAndButtonTableLayoutPanel.Location = new Point(3, 3);
			servicingOperationsDataAndButtonTableLayoutPanel.Name = "servicingOperationsDataAndButtonTableLayoutPanel";
			servicingOperationsDataAndButtonTableLayoutPanel.RowCount = 1;
			servicingOperationsDataAndButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			servicingOperationsDataAndButtonTableLayoutPanel.Size = new Size(557, 307);
			servicingOperationsDataAndButtonTableLayoutPanel.TabIndex = 5;
			// 
			// fiscalPrinterStatesGroupBox
			// 
			fiscalPrinterStatesGroupBox.Controls.Add(servicingInformationsTableLayoutPanel);
			fiscalPrinterStatesGroupBox.Dock = DockStyle.Fill;
			fiscalPrinterStatesGroupBox.Location = new Point(3, 3);
			fiscalPrinterStatesGroupBox.Name = "fiscalPrinterStatesGroupBox";
			fiscalPrinterStatesGroupBox.Size = new Size(411, 301);
			fiscalPrinterStatesGroupBox.TabIndex = 4;
			fiscalPrinterStatesGroupBox.TabStop = false;
			fiscalPrinterStatesGroupBox.Text = "Fiscal Printer States";
			// 
			// servicingInformationsTableLayoutPanel
			// 
			servicingInformationsTableLayoutPanel.ColumnCount = 3;
			servicingInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			servicingInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			servicingInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			servicingInformationsTableLayoutPanel.Controls.Add(printerStateLabel, 0, 0);
			servicingInformationsTableLayoutPanel.Controls.Add(printerErrorDetailsTextBox, 1, 9);
			servicingInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityServicingPictureBox, 2, 5);
			servicingInformationsTableLayoutPanel.Controls.Add(receiptPaperNearEndTextBox, 1, 8);
			servicingInformationsTableLayoutPanel.Controls.Add(fiscalStateLabel, 0, 1);
			servicingInformationsTableLayoutPanel.Controls.Add(receiptPaperEmptyStateTextBox, 1, 7);
			servicingInformationsTableLayoutPanel.Controls.Add(dayOpenedStateLabel, 0, 2);
			servicingInformationsTableLayoutPanel.Controls.Add(coverOpenStateTextBox, 1, 6);
			servicingInformationsTableLayoutPanel.Controls.Add(printerErrorDetailsLabel, 0, 9);
			servicingInformationsTableLayoutPanel.Controls.Add(trainingModeActiveStateLabel, 0, 3);
			servicingInformationsTableLayoutPanel.Controls.Add(fiscalReceiptTypeLabel, 0, 4);
			servicingInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityServicingTextBox, 1, 5);
			servicingInformationsTableLayoutPanel.Controls.Add(receiptPaperNearEndLabel, 0, 8);
			servicingInformationsTableLayoutPanel.Controls.Add(fiscalReceiptTypeTextBox, 1, 4);
			servicingInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityServicingLabel, 0, 5);
			servicingInformationsTableLayoutPanel.Controls.Add(trainingModeActiveStateTextBox, 1, 3);
			servicingInformationsTableLayoutPanel.Controls.Add(coverOpenStateLabel, 0, 6);
			servicingInformationsTableLayoutPanel.Controls.Add(dayOpenedStateTextBox, 1, 2);
			servicingInformationsTableLayoutPanel.Controls.Add(receiptPaperEmptyStateLabel, 0, 7);
			servicingInformationsTableLayoutPanel.Controls.Add(fiscalStateTextBox, 1, 1);
			servicingInformationsTableLayoutPanel.Controls.Add(printerStateTextBox, 1, 0);
			servicingInformationsTableLayoutPanel.Dock = DockStyle.Fill;
			servicingInformationsTableLayoutPanel.Location = new Point(3, 16);
			servicingInformationsTableLayoutPanel.Name = "servicingInformationsTableLayoutPanel";
			servicingInformationsTableLayoutPanel.RowCount = 10;
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.Size = new Size(405, 282);
			servicingInformationsTableLayoutPanel.TabIndex = 0;
			// 
			// printerStateLabel
			// 
			printerStateLabel.Anchor = AnchorStyles.Right;
			printerStateLabel.AutoSize = true;
			printerStateLabel.Location = new Point(62, 7);
			printerStateLabel.Name = "printerStateLabel";
			printerStateLabel.Size = new Size(66, 13);
			printerStateLabel.TabIndex = 0;
			printerStateLabel.Text = "Printer state:";
			printerStateLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// printerErrorDetailsTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(printerErrorDetailsTextBox, 2);
			printerErrorDetailsTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			printerErrorDetailsTextBox.Location = new Point(134, 257);
			printerErrorDetailsTextBox.Name = "printerErrorDetailsTextBox";
			printerErrorDetailsTextBox.ReadOnly = true;
			printerErrorDetailsTextBox.Size = new Size(268, 20);
			printerErrorDetailsTextBox.TabIndex = 19;
			// 
			// protectedStorageUsedCapacityServicingPictureBox
			// 
			protectedStorageUsedCapacityServicingPictureBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protectedStorageUsedCapacityServicingPictureBox.Location = new Point(194, 148);
			protectedStorageUsedCapacityServicingPictureBox.Name = "protectedStorageUsedCapacityServicingPictureBox";
			protectedStorageUsedCapacityServicingPictureBox.Size = new Size(208, 12);
			protectedStorageUsedCapacityServicingPictureBox.TabIndex = 21;
			protectedStorageUsedCapacityServicingPictureBox.TabStop = false;
			// 
			// receiptPaperNearEndTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(receiptPaperNearEndTextBox, 2);
			receiptPaperNearEndTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			receiptPaperNearEndTextBox.Location = new Point(134, 228);
			receiptPaperNearEndTextBox.Name = "receiptPaperNearEndTextBox";
			receiptPaperNearEndTextBox.ReadOnly = true;
			receiptPaperNearEndTextBox.Size = new Size(268, 20);
			receiptPaperNearEndTextBox.TabIndex = 17;
			// 
			// fiscalStateLabel
			// 
			fiscalStateLabel.Anchor = AnchorStyles.Right;
			fiscalStateLabel.AutoSize = true;
			fiscalStateLabel.Location = new Point(63, 35);
			fiscalStateLabel.Name = "fiscalStateLabel";
			fiscalStateLabel.Size = new Size(65, 13);
			fiscalStateLabel.TabIndex = 2;
			fiscalStateLabel.Text = "Fiscal State:";
			fiscalStateLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// receiptPaperEmptyStateTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(receiptPaperEmptyStateTextBox, 2);
			receiptPaperEmptyStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			receiptPaperEmptyStateTextBox.Location = new Point(134, 200);
			receiptPaperEmptyStateTextBox.Name = "receiptPaperEmptyStateTextBox";
			receiptPaperEmptyStateTextBox.ReadOnly = true;
			receiptPaperEmptyStateTextBox.Size = new Size(268, 20);
			receiptPaperEmptyStateTextBox.TabIndex = 15;
			// 
			// dayOpenedStateLabel
			// 
			dayOpenedStateLabel.Anchor = AnchorStyles.Right;
			dayOpenedStateLabel.AutoSize = true;
			dayOpenedStateLabel.Location = new Point(60, 63);
			dayOpenedStateLabel.Name = "dayOpenedStateLabel";
			dayOpenedStateLabel.Size = new Size(68, 13);
			dayOpenedStateLabel.TabIndex = 4;
			dayOpenedStateLabel.Text = "Day opened:";
			dayOpenedStateLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// coverOpenStateTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(coverOpenStateTextBox, 2);
			coverOpenStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			coverOpenStateTextBox.Location = new Point(134, 172);
			coverOpenStateTextBox.Name = "coverOpenStateTextBox";
			coverOpenStateTextBox.ReadOnly = true;
			coverOpenStateTextBox.Size = new Size(268, 20);
			coverOpenStateTextBox.TabIndex = 13;
			// 
			// printerErrorDetailsLabel
			// 
			printerErrorDetailsLabel.Anchor = AnchorStyles.Right;
			printerErrorDetailsLabel.AutoSize = true;
			printerErrorDetailsLabel.Location = new Point(3, 260);
			printerErrorDetailsLabel.Name = "printerErrorDetailsLabel";
			printerErrorDetailsLabel.Size = new Size(125, 13);
			printerErrorDetailsLabel.TabIndex = 18;
			printerErrorDetailsLabel.Text = "Error code and message:";
			printerErrorDetailsLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// trainingModeActiveStateLabel
			// 
			trainingModeActiveStateLabel.Anchor = AnchorStyles.Right;
			trainingModeActiveStateLabel.AutoSize = true;
			trainingModeActiveStateLabel.Location = new Point(51, 91);
			trainingModeActiveStateLabel.Name = "trainingModeActiveStateLabel";
			trainingModeActiveStateLabel.Size = new Size(77, 13);
			trainingModeActiveStateLabel.TabIndex = 6;
			trainingModeActiveStateLabel.Text = "Training mode:";
			trainingModeActiveStateLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// fiscalReceiptTypeLabel
			// 
			fiscalReceiptTypeLabel.Anchor = AnchorStyles.Right;
			fiscalReceiptTypeLabel.AutoSize = true;
			fiscalReceiptTypeLabel.Location = new Point(33, 119);
			fiscalReceiptTypeLabel.Name = "fiscalReceiptTypeLabel";
			fiscalReceiptTypeLabel.Size = new Size(95, 13);
			fiscalReceiptTypeLabel.TabIndex = 8;
			fiscalReceiptTypeLabel.Text = "Fiscal receipt type:";
			fiscalReceiptTypeLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// protectedStorageUsedCapacityServicingTextBox
			// 
			protectedStorageUsedCapacityServicingTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protectedStorageUsedCapacityServicingTextBox.Location = new Point(134, 144);
			protectedStorageUsedCapacityServicingTextBox.Name = "protectedStorageUsedCapacityServicingTextBox";
			protectedStorageUsedCapacityServicingTextBox.ReadOnly = true;
			protectedStorageUsedCapacityServicingTextBox.Size = new Size(54, 20);
			protectedStorageUsedCapacityServicingTextBox.TabIndex = 11;
			// 
			// receiptPaperNearEndLabel
			// 
			receiptPaperNearEndLabel.Anchor = AnchorStyles.Right;
			receiptPaperNearEndLabel.AutoSize = true;
			receiptPaperNearEndLabel.Location = new Point(6, 231);
			receiptPaperNearEndLabel.Name = "receiptPaperNearEndLabel";
			receiptPaperNearEndLabel.Size = new Size(122, 13);
			receiptPaperNearEndLabel.TabIndex = 16;
			receiptPaperNearEndLabel.Text = "Receipt paper near end:";
			receiptPaperNearEndLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// fiscalReceiptTypeTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(fiscalReceiptTypeTextBox, 2);
			fiscalReceiptTypeTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			fiscalReceiptTypeTextBox.Location = new Point(134, 116);
			fiscalReceiptTypeTextBox.Name = "fiscalReceiptTypeTextBox";
			fiscalReceiptTypeTextBox.ReadOnly = true;
			fiscalReceiptTypeTextBox.Size = new Size(268, 20);
			fiscalReceiptTypeTextBox.TabIndex = 9;
			// 
			// protectedStorageUsedCapacityServicingLabel
			// 
			protectedStorageUsedCapacityServicingLabel.Anchor = AnchorStyles.Right;
			protectedStorageUsedCapacityServicingLabel.AutoSize = true;
			protectedStorageUsedCapacityServicingLabel.Location = new Point(12, 147);
			protectedStorageUsedCapacityServicingLabel.Name = "protectedStorageUsedCapacityServicingLabel";
			protectedStorageUsedCapacityServicingLabel.Size = new Size(116, 13);
			protectedStorageUsedCapacityServicingLabel.TabIndex = 10;
			protectedStorageUsedCapacityServicingLabel.Text = "Used storage capacity:";
			protectedStorageUsedCapacityServicingLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// trainingModeActiveStateTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(trainingModeActiveStateTextBox, 2);
			trainingModeActiveStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			trainingModeActiveStateTextBox.Location = new Point(134, 88);
			trainingModeActiveStateTextBox.Name = "trainingModeActiveStateTextBox";
			trainingModeActiveStateTextBox.ReadOnly = true;
			trainingModeActiveStateTextBox.Size = new Size(268, 20);
			trainingModeActiveStateTextBox.TabIndex = 7;
			// 
			// coverOpenStateLabel
			// 
			coverOpenStateLabel.Anchor = AnchorStyles.Right;
			coverOpenStateLabel.AutoSize = true;
			coverOpenStateLabel.Location = new Point(63, 175);
			coverOpenStateLabel.Name = "coverOpenStateLabel";
			coverOpenStateLabel.Size = new Size(65, 13);
			coverOpenStateLabel.TabIndex = 12;
			coverOpenStateLabel.Text = "Cover open:";
			coverOpenStateLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// dayOpenedStateTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(dayOpenedStateTextBox, 2);
			dayOpenedStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			dayOpenedStateTextBox.Location = new Point(134, 60);
			dayOpenedStateTextBox.Name = "dayOpenedStateTextBox";
			dayOpenedStateTextBox.ReadOnly = true;
			dayOpenedStateTextBox.Size = new Size(268, 20);
			dayOpenedStateTextBox.TabIndex = 5;
			// 
			// receiptPaperEmptyStateLabel
			// 
			receiptPaperEmptyStateLabel.Anchor = AnchorStyles.Right;
			receiptPaperEmptyStateLabel.AutoSize = true;
			receiptPaperEmptyStateLabel.Location = new Point(20, 203);
			receiptPaperEmptyStateLabel.Name = "receiptPaperEmptyStateLabel";
			receiptPaperEmptyStateLabel.Size = new Size(108, 13);
			receiptPaperEmptyStateLabel.TabIndex = 14;
			receiptPaperEmptyStateLabel.Text = "Receipt paper empty:";
			receiptPaperEmptyStateLabel.TextAlign = ContentAlignment.TopRight;
			// 
			// fiscalStateTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(fiscalStateTextBox, 2);
			fiscalStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			fiscalStateTextBox.Location = new Point(134, 32);
			fiscalStateTextBox.Name = "fiscalStateTextBox";
			fiscalStateTextBox.ReadOnly = true;
			fiscalStateTextBox.Size = new Size(268, 20);
			fiscalStateTextBox.TabIndex = 3;
			// 
			// printerStateTextBox
			// 
			servicingInformationsTableLayoutPanel.SetColumnSpan(printerStateTextBox, 2);
			printerStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			printerStateTextBox.Location = new Point(134, 4);
			printerStateTextBox.Name = "printerStateTextBox";
			printerStateTextBox.ReadOnly = true;
			printerStateTextBox.Size = new Size(268, 20);
			printerStateTextBox.TabIndex = 1;
			// 
			// serviceOperationsButtonTableLayoutPanel
			// 
			serviceOperationsButtonTableLayoutPanel.ColumnCount = 1;
			serviceOperationsButtonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			serviceOperationsButtonTableLayoutPanel.Controls.Add(readPrinterStatesButton, 0, 0);
			serviceOperationsButtonTableLayoutPanel.Controls.Add(readFiscalPrinterLogButton, 0, 2);
			serviceOperationsButtonTableLayoutPanel.Controls.Add(sendEndFiscalReceiptCommandButton, 0, 7);
			serviceOperationsButtonTableLayoutPanel.Controls.Add(sendResetPrinterCommandButton, 0, 8);
			serviceOperationsButtonTableLayoutPanel.Dock = DockStyle.Fill;
			serviceOperationsButtonTableLayoutPanel.Location = new Point(420, 3);
			serviceOperationsButtonTableLayoutPanel.Name = "serviceOperationsButtonTableLayoutPanel";
			serviceOperationsButtonTableLayoutPanel.RowCount = 9;
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.Size = new Size(134, 301);
			serviceOperationsButtonTableLayoutPanel.TabIndex = 5;
			// 
			// readPrinterStatesButton
			// 
			readPrinterStatesButton.Anchor = AnchorStyles.None;
			readPrinterStatesButton.Location = new Point(13, 5);
			readPrinterStatesButton.Name = "readPrinterStatesButton";
			readPrinterStatesButton.Size = new Size(107, 23);
			readPrinterStatesButton.TabIndex = 0;
			readPrinterStatesButton.Text = "Read states";
			readPrinterStatesButton.UseVisualStyleBackColor = true;
			readPrinterStatesButton.CheckBeforeExecution += CheckBeforeExecution;
			readPrinterStatesButton.Click += ReadPrinterStatesButton_Click;
			// 
			// readFiscalPrinterLogButton
			// 
			readFiscalPrinterLogButton.Anchor = AnchorStyles.None;
			readFiscalPrinterLogButton.Location = new Point(13, 71);
			readFiscalPrinterLogButton.Name = "readFiscalPrinterLogButton";
			readFiscalPrinterLogButton.Size = new Size(107, 23);
			readFiscalPrinterLogButton.TabIndex = 1;
			readFiscalPrinterLogButton.Text = "Save log file";
			readFiscalPrinterLogButton.UseVisualStyleBackColor = true;
			readFiscalPrinterLogButton.CheckBeforeExecution += CheckBeforeExecution;
			readFiscalPrinterLogButton.Click += ReadFiscalPrinterLogButton_Click;
			// 
			// sendEndFiscalReceiptCommandButton
			// 
			sendEndFiscalReceiptCommandButton.Anchor = AnchorStyles.None;
			sendEndFiscalReceiptCommandButton.Location = new Point(13, 236);
			sendEndFiscalReceiptCommandButton.Name = "sendEndFiscalReceiptCommandButton";
			sendEndFiscalReceiptCommandButton.Size = new Size(107, 23);
			sendEndFiscalReceiptCommandButton.TabIndex = 2;
			sendEndFiscalReceiptCommandButton.Text = "End fiscal receipt";
			sendEndFiscalReceiptCommandButton.UseVisualStyleBackColor = true;
			sendEndFiscalReceiptCommandButton.CheckBeforeExecution += CheckBeforeExecution;
			sendEndFiscalReceiptCommandButton.Click += SendEndFiscalReceiptCommandButton_Click;
			// 
			// sendResetPrinterCommandButton
			// 
			sendResetPrinterCommandButton.Anchor = AnchorStyles.None;
			sendResetPrinterCommandButton.Location = new Point(13, 271);
			sendResetPrinterCommandButton.Name = "sendResetPrinterCommandButton";
			sendResetPrinterCommandButton.Size = new Size(107, 23);
			sendResetPrinterCommandButton.TabIndex = 3;
			sendResetPrinterCommandButton.Text = "Reset Printer";
			sendResetPrinterCommandButton.UseVisualStyleBackColor = true;
			sendResetPrinterCommandButton.CheckBeforeExecution += CheckBeforeExecution;
			sendResetPrinterCommandButton.Click += SimpleCommandButton_Click;
			// 
			// bitmapsTabPage
			// 
			bitmapsTabPage.Controls.Add(bitmapLogosBaseTableLayoutPanel);
			bitmapsTabPage.Location = new Point(4, 40);
			bitmapsTabPage.Name = "bitmapsTabPage";
			bitmapsTabPage.Padding = new Padding(3);
            bitmapsTabPage.Size = new Size(563, 313);
			bitmapsTabPage.TabIndex = 8;
			bitmapsTabPage.Text = "Bitmaps logos";
			bitmapsTabPage.UseVisualStyleBackColor = true;
			// 
			// bitmapLogosBaseTableLayoutPanel
			// 
			bitmapLogosBaseTableLayoutPanel.ColumnCount = 3;
			bitmapLogosBaseTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			bitmapLogosBaseTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			bitmapLogosBaseTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			bitmapLogosBaseTableLayoutPanel.Controls.Add(imageInformationsGroupBox, 2, 0);
			bitmapLogosBaseTableLayoutPanel.Controls.Add(imagePictureBox, 1, 0);
			bitmapLogosBaseTableLayoutPanel.Controls.Add(graphicvsLogoOperationTableLayoutPanel, 0, 0);
			bitmapLogosBaseTableLayoutPanel.Dock = DockStyle.Fill;
			bitmapLogosBaseTableLayoutPanel.Location = new Point(3, 3);
			bitmapLogosBaseTableLayoutPanel.Name = "bitmapLogosBaseTableLayoutPanel";
			bitmapLogosBaseTableLayoutPanel.RowCount = 1;
			bitmapLogosBaseTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			bitmapLogosBaseTableLayoutPanel.Size = new Size(557, 307);
			bitmapLogosBaseTableLayoutPanel.TabIndex = 0;
            // 
            // imageInformationsGroupBox
            // 
			imageInformationsGroupBox.Controls.Add(bitmapInformationTableLayoutPanel);
			imageInformationsGroupBox.Dock = DockStyle.Fill;
			imageInformationsGroupBox.Location = new Point(410, 3);
			imageInformationsGroupBox.Name = "imageInformationsGroupBox";
			imageInformationsGroupBox.Size = new Size(144, 301);
			imageInformationsGroupBox.TabIndex = 1;
			imageInformationsGroupBox.TabStop = false;
			imageInformationsGroupBox.Text = "Bitmap informations";
            // 
            // bitmapInformationTableLayoutPanel
            // 
			bitmapInformationTableLayoutPanel.ColumnCount = 1;
			bitmapInformationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapUsedPercentTextBox, 0, 8);
			bitmapInformationTableLayoutPanel.Controls.Add(readImageInformationsButton, 0, 0);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapWidthLabel, 0, 1);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapWidthTextBox, 0, 2);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapFreeSizeLabel, 0, 3);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapFreeSizeTextBox, 0, 4);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapTotalSizeLabel, 0, 5);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapTotalSizeTextBox, 0, 6);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapUsedPercentLabel, 0, 7);
			bitmapInformationTableLayoutPanel.Dock = DockStyle.Fill;
			bitmapInformationTableLayoutPanel.Location = new Point(3, 16);
			bitmapInformationTableLayoutPanel.Name = "bitmapInformationTableLayoutPanel";
			bitmapInformationTableLayoutPanel.RowCount = 9;
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.Size = new Size(138, 282);
			bitmapInformationTableLayoutPanel.TabIndex = 9;
			// 
			// bitmapUsedPercentTextBox
			// 
			bitmapUsedPercentTextBox.Location = new Point(3, 255);
			bitmapUsedPercentTextBox.Name = "bitmapUsedPercentTextBox";
			bitmapUsedPercentTextBox.ReadOnly = true;
			bitmapUsedPercentTextBox.Size = new Size(129, 20);
			bitmapUsedPercentTextBox.TabIndex = 8;
			// 
			// readImageInformationsButton
			// 
			readImageInformationsButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			readImageInformationsButton.Location = new Point(3, 16);
			readImageInformationsButton.Name = "readImageInformationsButton";
			readImageInformationsButton.Size = new Size(132, 23);
			readImageInformationsButton.TabIndex = 0;
			readImageInformationsButton.Text = "Get informations";
			readImageInformationsButton.UseVisualStyleBackColor = true;
			readImageInformationsButton.CheckBeforeExecution += CheckBeforeExecution;
			readImageInformationsButton.Click += ReadImageInformationsButton_Click;
			// 
			// bitmapWidthLabel
			// 
			bitmapWidthLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			bitmapWidthLabel.AutoSize = true;
			bitmapWidthLabel.Location = new Point(3, 71);
			bitmapWidthLabel.Name = "bitmapWidthLabel";
			bitmapWidthLabel.Size = new Size(132, 13);
			bitmapWidthLabel.TabIndex = 1;
			bitmapWidthLabel.Text = "Max. bitmap width";
			// 
			// bitmapWidthTextBox
			// 
			bitmapWidthTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			bitmapWidthTextBox.Location = new Point(3, 87);
			bitmapWidthTextBox.Name = "bitmapWidthTextBox";
			bitmapWidthTextBox.ReadOnly = true;
			bitmapWidthTextBox.Size = new Size(132, 20);
			bitmapWidthTextBox.TabIndex = 2;
			// 
			// bitmapFreeSizeLabel
			// 
			bitmapFreeSizeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			bitmapFreeSizeLabel.AutoSize = true;
			bitmapFreeSizeLabel.Location = new Point(3, 127);
			bitmapFreeSizeLabel.Name = "bitmapFreeSizeLabel";
			bitmapFreeSizeLabel.Size = new Size(132, 13);
			bitmapFreeSizeLabel.TabIndex = 3;
			bitmapFreeSizeLabel.Text = "Free size";
			// 
			// bitmapFreeSizeTextBox
			// 
			bitmapFreeSizeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			bitmapFreeSizeTextBox.Location = new Point(3, 143);
			bitmapFreeSizeTextBox.Name = "bitmapFreeSizeTextBox";
			bitmapFreeSizeTextBox.ReadOnly = true;
			bitmapFreeSizeTextBox.Size = new Size(132, 20);
			bitmapFreeSizeTextBox.TabIndex = 4;
			// 
			// bitmapTotalSizeLabel
			// 
			bitmapTotalSizeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			bitmapTotalSizeLabel.AutoSize = true;
			bitmapTotalSizeLabel.Location = new Point(3, 183);
			bitmapTotalSizeLabel.Name = "bitmapTotalSizeLabel";
			bitmapTotalSizeLabel.Size = new Size(132, 13);
			bitmapTotalSizeLabel.TabIndex = 5;
			bitmapTotalSizeLabel.Text = "Total size";
			// 
			// bitmapTotalSizeTextBox
			// 
			bitmapTotalSizeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			bitmapTotalSizeTextBox.Location = new Point(3, 199);
			bitmapTotalSizeTextBox.Name = "bitmapTotalSizeTextBox";
			bitmapTotalSizeTextBox.ReadOnly = true;
			bitmapTotalSizeTextBox.Size = new Size(132, 20);
			bitmapTotalSizeTextBox.TabIndex = 6;
			// 
			// bitmapUsedPercentLabel
			// 
			bitmapUsedPercentLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			bitmapUsedPercentLabel.AutoSize = true;
			bitmapUsedPercentLabel.Location = new Point(3, 239);
			bitmapUsedPercentLabel.Name = "bitmapUsedPercentLabel";
			bitmapUsedPercentLabel.Size = new Size(132, 13);
			bitmapUsedPercentLabel.TabIndex = 7;
			bitmapUsedPercentLabel.Text = "Used state";
            // 
            // imagePictureBox
            // 
			imagePictureBox.Anchor = AnchorStyles.None;
            imagePictureBox.Location = new Point(156, 28);
            imagePictureBox.Name = "imagePictureBox";
			imagePictureBox.Size = new Size(245, 250);
            imagePictureBox.TabIndex = 0;
            imagePictureBox.TabStop = false;
            // 
            // graphicvsLogoOperationTableLayoutPanel
            // 
			graphicvsLogoOperationTableLayoutPanel.ColumnCount = 1;
			graphicvsLogoOperationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(loadImageButton, 0, 0);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(storeAllBitmapsButton, 0, 9);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(clearImageButton, 0, 8);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageDimensionsLabel, 0, 1);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageIndexNumericUpDown, 0, 6);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(uploadImageButton, 0, 7);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageIndexLabel, 0, 5);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageSizeLabel, 0, 3);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageDimensionsTextBox, 0, 2);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageSizeTextBox, 0, 4);
			graphicvsLogoOperationTableLayoutPanel.Dock = DockStyle.Fill;
			graphicvsLogoOperationTableLayoutPanel.Location = new Point(3, 3);
			graphicvsLogoOperationTableLayoutPanel.Name = "graphicvsLogoOperationTableLayoutPanel";
			graphicvsLogoOperationTableLayoutPanel.RowCount = 10;
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			graphicvsLogoOperationTableLayoutPanel.Size = new Size(144, 301);
			graphicvsLogoOperationTableLayoutPanel.TabIndex = 0;
			// 
			// loadImageButton
			// 
            loadImageButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            loadImageButton.Location = new Point(3, 5);
			loadImageButton.Name = "loadImageButton";
			loadImageButton.Size = new Size(138, 23);
            loadImageButton.TabIndex = 0;
            loadImageButton.Text = "Load bitmap";
            loadImageButton.UseVisualStyleBackColor = true;
			loadImageButton.Click += LoadImageButton_Click;
			// 
			// storeAllBitmapsButton
			// 
			storeAllBitmapsButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			storeAllBitmapsButton.Location = new Point(3, 272);
			storeAllBitmapsButton.Name = "storeAllBitmapsButton";
			storeAllBitmapsButton.Size = new Size(138, 23);
			storeAllBitmapsButton.TabIndex = 8;
			storeAllBitmapsButton.Text = "Store all bitmaps";
			storeAllBitmapsButton.UseVisualStyleBackColor = true;
			storeAllBitmapsButton.CheckBeforeExecution += CheckBeforeExecution;
			storeAllBitmapsButton.Click += SimpleCommandButton_Click;
			// 
			// clearImageButton
			// 
			clearImageButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			clearImageButton.Location = new Point(3, 239);
			clearImageButton.Name = "clearImageButton";
			clearImageButton.Size = new Size(138, 23);
			clearImageButton.TabIndex = 9;
			clearImageButton.Text = "Remove bitmap";
			clearImageButton.UseVisualStyleBackColor = true;
			clearImageButton.CheckBeforeExecution += CheckBeforeExecution;
			clearImageButton.Click += UploadImageButton_Click;
			// 
			// imageDimensionsLabel
			// 
			imageDimensionsLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			imageDimensionsLabel.AutoSize = true;
			imageDimensionsLabel.Location = new Point(3, 44);
            imageDimensionsLabel.Name = "imageDimensionsLabel";
			imageDimensionsLabel.Size = new Size(138, 13);
			imageDimensionsLabel.TabIndex = 1;
			imageDimensionsLabel.Text = "Image dimensions";
			// 
			// imageIndexNumericUpDown
			// 
			imageIndexNumericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			imageIndexNumericUpDown.Location = new Point(3, 171);
			imageIndexNumericUpDown.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
			imageIndexNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			imageIndexNumericUpDown.Name = "imageIndexNumericUpDown";
			imageIndexNumericUpDown.Size = new Size(138, 20);
			imageIndexNumericUpDown.TabIndex = 6;
			imageIndexNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// uploadImageButton
			// 
			uploadImageButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			uploadImageButton.Enabled = false;
			uploadImageButton.Location = new Point(3, 206);
			uploadImageButton.Name = "uploadImageButton";
			uploadImageButton.Size = new Size(138, 23);
			uploadImageButton.TabIndex = 7;
			uploadImageButton.Text = "Upload bitmap";
			uploadImageButton.UseVisualStyleBackColor = true;
			uploadImageButton.CheckBeforeExecution += CheckBeforeExecution;
			uploadImageButton.Click += UploadImageButton_Click;
			// 
			// imageIndexLabel
			// 
			imageIndexLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			imageIndexLabel.AutoSize = true;
			imageIndexLabel.Location = new Point(3, 155);
			imageIndexLabel.Name = "imageIndexLabel";
			imageIndexLabel.Size = new Size(138, 13);
			imageIndexLabel.TabIndex = 5;
			imageIndexLabel.Text = "Image index";
			// 
			// imageSizeLabel
			// 
			imageSizeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			imageSizeLabel.AutoSize = true;
			imageSizeLabel.Location = new Point(3, 101);
			imageSizeLabel.Name = "imageSizeLabel";
			imageSizeLabel.Size = new Size(138, 13);
			imageSizeLabel.TabIndex = 3;
			imageSizeLabel.Text = "Image size";
			// 
			// imageDimensionsTextBox
			// 
			imageDimensionsTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			imageDimensionsTextBox.Location = new Point(3, 60);
			imageDimensionsTextBox.Name = "imageDimensionsTextBox";
			imageDimensionsTextBox.ReadOnly = true;
			imageDimensionsTextBox.Size = new Size(138, 20);
			imageDimensionsTextBox.TabIndex = 2;
			// 
			// imageSizeTextBox
			// 
			imageSizeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			imageSizeTextBox.Location = new Point(3, 117);
			imageSizeTextBox.Name = "imageSizeTextBox";
			imageSizeTextBox.ReadOnly = true;
			imageSizeTextBox.Size = new Size(138, 20);
			imageSizeTextBox.TabIndex = 4;
			// 
			// MainDialogue
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(571, 381);
			Controls.Add(mainTabControl);
			Controls.Add(mainMenuStrip);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = Resources.applicationIcon;
			MainMenuStrip = mainMenuStrip;
			MaximizeBox = false;
			Name = "MainDialogue";
			Text = "eKasa ServiceFP";
			FormClosing += MainDialogue_FormClosing;
			Load += MainDialogue_Load;
			mainMenuStrip.ResumeLayout(false);
			mainMenuStrip.PerformLayout();
			mainTabControl.ResumeLayout(false);
			basicInformationTabPage.ResumeLayout(false);
			basicInformationsTableLayoutPanel.ResumeLayout(false);
			basicInformationsTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(wifiSignalQualityPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(protectedStorageUsedCapacityPictureBox)).EndInit();
			settingsTabPage.ResumeLayout(false);
			settingsGlobalTableLayoutPanel.ResumeLayout(false);
			saleSettingsGroupBox.ResumeLayout(false);
			saleSettingsTableLayoutPanel.ResumeLayout(false);
			saleSettingsTableLayoutPanel.PerformLayout();
			dateTimeGroupBox.ResumeLayout(false);
			dateAndTimeTableLayoutPanel.ResumeLayout(false);
			dateAndTimeTableLayoutPanel.PerformLayout();
			testsTabPage.ResumeLayout(false);
			testsTableLayoutPanel.ResumeLayout(false);
			graphicLogoIndexListGroupBox.ResumeLayout(false);
			graphicsLogoPrintTestTableLayoutPanel.ResumeLayout(false);
			graphicsLogoPrintTestTableLayoutPanel.PerformLayout();
			printerTestsTableLayoutPanel.ResumeLayout(false);
			serviceEventsTabPage.ResumeLayout(false);
			serviceEventsTabPage.PerformLayout();
			scheduledServiceGroupBox.ResumeLayout(false);
			scheduledServiceGroupBox.PerformLayout();
			backupBatteryGroupBox.ResumeLayout(false);
			backupBatteryGroupBox.PerformLayout();
			licensesTabPage.ResumeLayout(false);
			licensesTableLayoutPanel.ResumeLayout(false);
			initialisationTabPage.ResumeLayout(false);
			initializationTableLayoutPanel.ResumeLayout(false);
			initializationTableLayoutPanel.PerformLayout();
			textLogoTabControl.ResumeLayout(false);
			headerTextLogoTabPage.ResumeLayout(false);
			headerTextLogoTabPage.PerformLayout();
			trailerTextLogoTabPage.ResumeLayout(false);
			trailerTextLogoTabPage.PerformLayout();
			identificationDataTabPage.ResumeLayout(false);
			identificationDataTabPage.PerformLayout();
			updateTabPage.ResumeLayout(false);
			updateTableLayoutPanel.ResumeLayout(false);
			updateTableLayoutPanel.PerformLayout();
			icmVersionGroupBox.ResumeLayout(false);
			icmVersionGroupBox.PerformLayout();
			fiscalPrinterFirmwareVersionGroupBox.ResumeLayout(false);
			fiscalPrinterFirmwareVersionGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(deferTimeNumericUpDown)).EndInit();
			reportsTabPage.ResumeLayout(false);
			reportTableLayoutPanel.ResumeLayout(false);
			cloudMessagesGroupBox.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			unsentReceiptReportGroupBox.ResumeLayout(false);
			unsentReceiptReportGroupBox.PerformLayout();
			eKasaMessagesGroupBox.ResumeLayout(false);
			eKasaMessagesTableLayoutPanel.ResumeLayout(false);
			unsentMessagesCountPanel.ResumeLayout(false);
			unsentMessagesCountPanel.PerformLayout();
			serviceTabPage.ResumeLayout(false);
			servicingOperationsDataAndButtonTableLayoutPanel.ResumeLayout(false);
			fiscalPrinterStatesGroupBox.ResumeLayout(false);
			servicingInformationsTableLayoutPanel.ResumeLayout(false);
			servicingInformationsTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(protectedStorageUsedCapacityServicingPictureBox)).EndInit();
			serviceOperationsButtonTableLayoutPanel.ResumeLayout(false);
			bitmapsTabPage.ResumeLayout(false);
			bitmapLogosBaseTableLayoutPanel.ResumeLayout(false);
			imageInformationsGroupBox.ResumeLayout(false);
			bitmapInformationTableLayoutPanel.ResumeLayout(false);
			bitmapInformationTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(imagePictureBox)).EndInit();
			graphicvsLogoOperationTableLayoutPanel.ResumeLayout(false);
			graphicvsLogoOperationTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(imageIndexNumericUpDown)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
