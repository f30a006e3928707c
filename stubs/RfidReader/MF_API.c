/* Stand-in for the MIFARE card reader's library MF_API.dll (Model/Data/API.cs, RFIDManagement, CustomerRFIDForm,
   InvoiceForm, RestaurantForoshForm): a reader on whatever port is named. The card on it is the file named by
   $MF_CARD, written by a test or a try: a MIFARE Classic 1K image, 64 blocks of 16 bytes, block 0 beginning with the
   card's 4-byte serial number; no file, no card. A card is read and written once selected and its sector
   authenticated with the key loaded (key A, or B, of the sector's last block); writes go to the file. The buzzer
   and the LEDs answer while the port is open. Built by RfidReader.csproj. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int open_, selected, sector = -1;
static unsigned char card[1024], key[6];

static int load(void)
{
  const char *file = getenv("MF_CARD");
  FILE *f = file ? fopen(file, "rb") : NULL;
  int present = f && fread(card, 1, sizeof card, f) == sizeof card;
  if (f) fclose(f);
  return present;
}

static int save(void)
{
  const char *file = getenv("MF_CARD");
  FILE *f = file ? fopen(file, "r+b") : NULL;
  int saved = f && fwrite(card, 1, sizeof card, f) == sizeof card;
  if (f && fclose(f) != 0) saved = 0;
  return saved;
}

int MF_InitComm(const char *port, int baud) { open_ = port && *port && baud > 0; selected = 0; sector = -1; return open_ ? 0 : 1; }
int MF_ExitComm(void) { open_ = selected = 0; sector = -1; return 0; }
int MF_ControlBuzzer(short addr, short time) { return open_ && time >= 0 ? 0 : 1; }
int MF_ControlLED(short addr, short led1, short led2) { return open_ ? 0 : 1; }
int MF_Halt(short addr) { if (!open_) return 1; selected = 0; sector = -1; return 0; }

int MF_Request(short addr, short mode, unsigned char *type)
{
  if (!open_ || !load()) return 1;
  type[0] = 0x04, type[1] = 0x00; /* ATQA of a MIFARE Classic 1K */
  return 0;
}

int MF_Anticoll(short addr, unsigned char *snr)
{
  if (!open_ || !load()) return 1;
  memcpy(snr, card, 4);
  snr[4] = card[0] ^ card[1] ^ card[2] ^ card[3];
  return 0;
}

int MF_Select(short addr, unsigned char *snr)
{
  selected = open_ && load() && memcmp(snr, card, 4) == 0;
  return selected ? 0 : 1;
}

int MF_LoadKey(short addr, unsigned char *k) { if (!open_) return 1; memcpy(key, k, 6); return 0; }

int MF_Authentication(short addr, short authType, short block, unsigned char *snr)
{
  sector = -1;
  if (!selected || block < 0 || block >= 64 || !load() || memcmp(snr, card, 4) != 0) return 1;
  const unsigned char *trailer = card + (block / 4 * 4 + 3) * 16;
  if (memcmp(key, authType == 0 ? trailer : trailer + 10, 6) != 0) return 1;
  sector = block / 4;
  return 0;
}

static int reachable(short block, short numbers)
{
  return selected && sector >= 0 && numbers > 0 && block >= 0 && block / 4 == sector && (block + numbers - 1) / 4 == sector;
}

int MF_Read(short addr, short block, short numbers, unsigned char *data)
{
  if (!reachable(block, numbers) || !load()) return 1;
  memcpy(data, card + block * 16, numbers * 16);
  return 0;
}

int MF_Write(short addr, short block, short numbers, unsigned char *data)
{
  if (!reachable(block, numbers) || block == 0 || !load()) return 1;
  memcpy(card + block * 16, data, numbers * 16);
  return save() ? 0 : 1;
}
